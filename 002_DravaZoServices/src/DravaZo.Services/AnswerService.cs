/*
 * Handles creating, reading, updating and removing answers to personality questions, turning
 * request messages into Answer entities and back into view models. Write operations resolve the
 * linked question by id, copy text and side from the request, validate the entity, pass it to the
 * answer repository and finish by calling Save on the shared unit of work. Read operations hand
 * repository results to Answer.ToAnswerViewModel.
 */
using DravaZo.Infrastructure;
using DravaZo.Repository.EntityFramework.Interfaces;
using DravaZo.Model;
using DravaZo.Services.Message;
using DravaZo.Services.Interfaces;
using System.Linq;
using IUnitOfWork = DravaZo.Repository.EntityFramework.Interfaces.IUnitOfWork;

namespace DravaZo.Services
{
    public class AnswerService : IAnswearService
    {
        /// <summary>
        /// The unit of work and both repositories arrive through the constructor; Add, Remove and
        /// Update here each end with a single Save call on the unit of work.
        /// </summary>
        private IUnitOfWork _unitOfWork;
        private IAnswerRepository _answerRepository;
        private IPersonalityQuestionRepository _questionRepository;
        public AnswerService(IUnitOfWork unitOfWork, IAnswerRepository answerRepository, IPersonalityQuestionRepository questionRepository)
        {
            _unitOfWork = unitOfWork;
            _answerRepository = answerRepository;
            _questionRepository = questionRepository;
        }

        public AddAnswearResponse AddAnswear(AddAnswearRequest request)
        {
            AddAnswearResponse response = new AddAnswearResponse();

            Model.Answer answear = new Model.Answer();
            // FirstOrDefault leaves question null when no stored question has the requested id,
            // and that case goes on to Validate.
            answear.question = _questionRepository.Get(q => q.Id == request.answear.questionId).FirstOrDefault();
            answear.text = request.answear.text;
            // The numeric side is cast straight to the enum, and a C# cast does not check that the
            // value is a defined member, so a value such as 7 still becomes an AnswerSide.
            answear.answerSide = (AnswerSide)request.answear.answerSide;
            // The Id is generated here rather than by the store, so it is already set when
            // validation and Add run.
            answear.Id = System.Guid.NewGuid();
            // A failed check throws with the broken-rule list before Add or Save runs, so nothing
            // is staged or saved and the caller gets BusinessRuleException instead of a response.
            if (!answear.Validate()) throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", answear.GetBrokenRulesList().ToList());
            _answerRepository.Add(answear);

            _unitOfWork.Save();

            return response;
        }

        public GetAnswearListResponse GetAnswearList(GetAnswearListRequest request)
        {
            GetAnswearListResponse response = new GetAnswearListResponse();
            // ToList loads every stored answer before the list is mapped.
            response.answears = Answer.ToAnswerViewModel(_answerRepository.GetAll().ToList());
            return response;
        }

        public GetAnswearResponse GetAnswear(GetAnswearRequest request)
        {
            GetAnswearResponse response = new GetAnswearResponse();
            response.answear = Answer.ToAnswerViewModel(_answerRepository.Get(request.answearId));
            return response;
        }

        public RemoveAnswearResponse RemoveAnswear(RemoveAnswearRequest request)
        {
            RemoveAnswearResponse response = new RemoveAnswearResponse();
            // Removal goes by id alone, with no existence check in this method, and Save follows.
            _answerRepository.Remove(request.answearId);
            _unitOfWork.Save();
            return response;
        }

        public UpdateAnswearResponse UpdateAnswear(UpdateAnswearRequest request)
        {
            UpdateAnswearResponse response = new UpdateAnswearResponse();

            // Update loads the stored entity and overwrites question, text and side in place while
            // keeping its Id.
            Model.Answer answear = _answerRepository.Get(request.answear.Id);
            answear.question = _questionRepository.Get(q => q.Id == request.answear.questionId).FirstOrDefault();
            answear.text = request.answear.text;
            answear.answerSide = (AnswerSide)request.answear.answerSide;
            if (!answear.Validate()) throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", answear.GetBrokenRulesList().ToList());
            _answerRepository.Update(answear);

            _unitOfWork.Save();

            return response;
        }
    }
}
