/*
 * Declares add, list, get, remove and update for class rooms; each operation receives one request
 * message and returns its own response message type.
 */
using DravaZo.Services.Message;

namespace DravaZo.Services.Interfaces
{
    public interface IClassRoomService
    {
        AddClassRoomResponse AddClassRoom(AddClassRoomRequest request);
        GetClassRoomsResponse GetClassRooms(GetClassRoomsRequest request);
        GetClassRoomResponse GetClassRoom(GetClassRoomRequest request);
        RemoveClassRoomResponse RemoveClassRoom(RemoveClassRoomRequest request);
        UpdateClassRoomResponse UpdateClassRoom(UpdateClassRoomRequest request);
    }
}
