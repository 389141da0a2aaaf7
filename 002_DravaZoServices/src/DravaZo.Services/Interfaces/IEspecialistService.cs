/*
 * Declares especialist add, list, get, remove and update operations; RemoveEspecialist takes and
 * returns the Delete-named messages rather than Remove-named ones.
 */
using DravaZo.Services.Message;

namespace DravaZo.Services.Interfaces
{
    public interface IEspecialistService
    {
        AddEspecialistResponse AddEspecialist(AddEspecialistRequest request);
        GetEspecialistsResponse GetEspecialists(GetEspecialistsRequest request);
        GetEspecialistResponse GetEspecialist(GetEspecialistRequest request);
        DeleteEspecialistResponse RemoveEspecialist(DeleteEspecialistRequest request);
        UpdateEspecialistResponse UpdateEspecialist(UpdateEspecialistRequest request);
    }
}
