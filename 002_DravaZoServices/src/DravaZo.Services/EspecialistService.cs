/*
 * Handles create, read, update and delete requests for Especialist records by passing each one to
 * the especialist repository and committing writes through the unit of work. Add and update copy
 * name, charge and image from the request. They then run the entity's Validate check and throw
 * BusinessRuleException with the broken rules before any repository write or save. Remove calls
 * Save right after the repository removal. The read methods map entities to view models and commit
 * nothing.
 */
using DravaZo.Infrastructure;
using DravaZo.Model;
using DravaZo.Repository.EntityFramework.Interfaces;
using DravaZo.Services.Interfaces;
using DravaZo.Services.Message;
using DravaZo.Services.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DravaZo.Services
{
    public class EspecialistService : IEspecialistService
    {
        /// <summary>
        /// Each write method calls its Save once, after the repository call, and the read methods
        /// never call it.
        /// </summary>
        DravaZo.Repository.EntityFramework.Interfaces.IUnitOfWork _unitOfWork;
        IEspecialistRepository _especialistRepository;

        public EspecialistService(DravaZo.Repository.EntityFramework.Interfaces.IUnitOfWork unitOfWork,
                             IEspecialistRepository especialistRepository)
        {
            _unitOfWork = unitOfWork;
            _especialistRepository = especialistRepository;
        }

        public AddEspecialistResponse AddEspecialist(AddEspecialistRequest request)
        {
            var response = new AddEspecialistResponse();

            Model.Especialist especialist = new Model.Especialist();
            especialist.name = request.especialist.name;
            especialist.charge = request.especialist.charge;
            especialist.image = request.especialist.image;
            // The id is always a fresh Guid, so any Id in the request's especialist is ignored
            // when adding.
            especialist.Id = System.Guid.NewGuid();

            // On failure the exception carries the broken rules as a list and the method stops, so
            // neither Add nor Save is reached.
            if (!especialist.Validate())
                throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", especialist.GetBrokenRulesList().ToList());

            _especialistRepository.Add(especialist);
            _unitOfWork.Save();

            return response;
        }

        public GetEspecialistsResponse GetEspecialists(GetEspecialistsRequest request)
        {
            var response = new GetEspecialistsResponse();

            var especialists = _especialistRepository.GetAll().ToList();
            response.especialists = Especialist.ToEspecialistViewModel(especialists);

            return response;
        }

        public GetEspecialistResponse GetEspecialist(GetEspecialistRequest request)
        {
            var response = new GetEspecialistResponse();

            response.especialist = Especialist.ToEspecialistViewModel(_especialistRepository.Get(request.especialistId));

            return response;
        }

        public DeleteEspecialistResponse RemoveEspecialist(DeleteEspecialistRequest request)
        {
            var response = new DeleteEspecialistResponse();

            _especialistRepository.Remove(request.especialistId);

            _unitOfWork.Save();

            return response;
        }

        public UpdateEspecialistResponse UpdateEspecialist(UpdateEspecialistRequest request)
        {
            var response = new UpdateEspecialistResponse();

            // Only name, charge and image are overwritten on the loaded entity, so its Id and any
            // other fields keep their stored values.
            Model.Especialist especialist = _especialistRepository.Get(request.especialist.Id);
            especialist.name = request.especialist.name;
            especialist.charge = request.especialist.charge;
            especialist.image = request.especialist.image;

            if (!especialist.Validate())
                throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", especialist.GetBrokenRulesList().ToList());

            _especialistRepository.Update(especialist);
            _unitOfWork.Save();

            return response;
        }
    }
}
