/*
 * Handles creating, reading, updating and removing class rooms, where a request sets only the
 * name. Each write operation builds or loads a ClassRoom, assigns the name, validates it, passes
 * it to the class room repository and then calls Save on the shared unit of work. Read operations
 * turn repository results into view models through ClassRoom.ToClassRoomViewModel, either for one
 * class room looked up by id or for all of them.
 */
using DravaZo.Infrastructure;
using DravaZo.Model;
using DravaZo.Repository.EntityFramework.Interfaces;
using DravaZo.Services.Message;
using System.Linq;
using DravaZo.Services.Interfaces;
using IUnitOfWork = DravaZo.Repository.EntityFramework.Interfaces.IUnitOfWork;

namespace DravaZo.Services
{
    public class ClassRoomService : IClassRoomService
    {
        private IUnitOfWork _unitOfWork;
        /// <summary>
        /// The repository and unit of work are injected; AddClassRoom, RemoveClassRoom and
        /// UpdateClassRoom each end with a single Save.
        /// </summary>
        private IClassRoomRepository _classRommRepository;
        public ClassRoomService(IUnitOfWork unitOfWork, IClassRoomRepository classRommRepository)
        {

            _unitOfWork = unitOfWork;
            _classRommRepository = classRommRepository;
        }

        public AddClassRoomResponse AddClassRoom(AddClassRoomRequest request)
        {

            AddClassRoomResponse response = new AddClassRoomResponse();
            Model.ClassRoom classRoom = new Model.ClassRoom();
            classRoom.name = request.classRoom.name;
            // The key is generated in code before validation, so the entity has its Id when it is
            // added.
            classRoom.Id = System.Guid.NewGuid();
            // If validation fails, BusinessRuleException carries the broken rules and the method
            // exits before Add or Save.
            if (!classRoom.Validate()) throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", classRoom.GetBrokenRulesList().ToList());
            this._classRommRepository.Add(classRoom);

            _unitOfWork.Save();

            return response;
        }

        public GetClassRoomsResponse GetClassRooms(GetClassRoomsRequest request)
        {
            GetClassRoomsResponse response = new GetClassRoomsResponse();
            // ToList loads every class room before the whole list is mapped.
            response.classRooms = ClassRoom.ToClassRoomViewModel(_classRommRepository.GetAll().ToList());
            return response;
        }

        public GetClassRoomResponse GetClassRoom(GetClassRoomRequest request)
        {
            GetClassRoomResponse response = new GetClassRoomResponse();
            // The same classRoomid field used for removal selects the class room, and the result
            // goes to the mapper unchecked.
            response.classRoom = ClassRoom.ToClassRoomViewModel(_classRommRepository.Get(request.classRoomid));
            return response;
        }

        public RemoveClassRoomResponse RemoveClassRoom(RemoveClassRoomRequest request)
        {
            RemoveClassRoomResponse response = new RemoveClassRoomResponse();
            // Removal is keyed by classRoomid alone, with Save right after.
            _classRommRepository.Remove(request.classRoomid);
            _unitOfWork.Save();
            return response;
        }

        public UpdateClassRoomResponse UpdateClassRoom(UpdateClassRoomRequest request)
        {
            UpdateClassRoomResponse response = new UpdateClassRoomResponse();
            // The stored class room is loaded by the request's Id and only its name is
            // overwritten.
            Model.ClassRoom classRoom = _classRommRepository.Get(request.classRoom.Id);
            classRoom.name = request.classRoom.name;
            // The loaded entity is validated again after the edit, and failure stops the method
            // before Update and Save.
            if (!classRoom.Validate()) throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", classRoom.GetBrokenRulesList().ToList());
            _classRommRepository.Update(classRoom);
            _unitOfWork.Save();
            return response;
        }
    }
}
