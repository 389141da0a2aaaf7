/*
 * Manages personality questions, whose only field copied from requests is the title. Answers live
 * in their own repository and point back to a question through questionId. Add and update validate
 * the question, make one repository call and then call _unitOfWork.Save, so a validation failure
 * throws before anything is committed. Reading a single question runs a second query on the answer
 * repository and attaches the mapped answers to the returned view model. Removal works by id
 * alone.
 */
using System.Linq;
using System.Collections.Generic;
using AutoMapper;
using DravaZo.Infrastructure;
using DravaZo.Repository.EntityFramework.Interfaces;
using DravaZo.Services.Interfaces;
using DravaZo.Services.Message;
using DravaZo.Model;
using System;
using IUnitOfWork = DravaZo.Repository.EntityFramework.Interfaces.IUnitOfWork;

namespace DravaZo.Services
{
    public class PersonalityQuestionService : IPersonalityQuestionService
    {
        private IUnitOfWork _unitOfWork;
        private IPersonalityQuestionRepository _personalityQuestionRepository;
        private IAnswerRepository _answerRepository;

        /// <summary>
        /// The dependencies are injected and stored without null checks. The answer repository is
        /// used only for reads.
        /// </summary>
        public PersonalityQuestionService(IUnitOfWork unitOfWork, IPersonalityQuestionRepository personalityQuestionRepository, IAnswerRepository answerRepository)
        {
            _unitOfWork = unitOfWork;
            _personalityQuestionRepository = personalityQuestionRepository;
            _answerRepository = answerRepository;
        }

        public AddPersonalityQuestionResponse AddPersonalityQuestion(AddPersonalityQuestionRequest request)
        {
            AddPersonalityQuestionResponse response = new AddPersonalityQuestionResponse();
            // A new question takes only its title from the request, and its Id is always a new
            // Guid generated here.
            Model.PersonalityQuestion personalityQuestion = new Model.PersonalityQuestion();
            personalityQuestion.title = request.personalityQuestion.title;
            personalityQuestion.Id = Guid.NewGuid();
            // If validation fails, a BusinessRuleException carries the broken rules, so the Add
            // and the Save are both skipped.
            if (personalityQuestion.Validate())
                _personalityQuestionRepository.Add(personalityQuestion);
            else
                throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", personalityQuestion.GetBrokenRulesList().ToList());

            _unitOfWork.Save();

            return response;
        }

        public GetPersonalityQuestionListResponse GetPersonalityQuestionList(GetPersonalityQuestionListRequest request)
        {
            GetPersonalityQuestionListResponse response = new GetPersonalityQuestionListResponse();
            // All questions are read through GetAll and materialised before mapping.
            List<Model.PersonalityQuestion> personalityQuestions = _personalityQuestionRepository.GetAll().ToList();
            Guid[] questionIds = personalityQuestions.Select(q => q.Id).ToArray();
            List<Model.Answer> answerList = _answerRepository.Get(a => questionIds.Contains(a.questionId)).ToList();
            // The mapped list comes from the questions alone.
            response.personalityQuestions = PersonalityQuestion.ToPersonalityQuestionViewModel(personalityQuestions);
            return response;
        }

        public GetPersonalityQuestionResponse GetPersonalityQuestion(GetPersonalityQuestionRequest request)
        {
            GetPersonalityQuestionResponse response = new GetPersonalityQuestionResponse();
            // Maps the question returned for request.personalityQuestionid. The next line writes
            // to the mapped object, so a null result from the mapper would throw there.
            response.personalityQuestion = PersonalityQuestion.ToPersonalityQuestionViewModel(_personalityQuestionRepository.Get(request.personalityQuestionid));
            // Answers are selected by questionId equal to the requested id and mapped with
            // ToAnswerViewModel. They overwrite whatever answers the question mapping produced.
            response.personalityQuestion.answers = Answer.ToAnswerViewModel(_answerRepository.Get(a => a.questionId == request.personalityQuestionid));
            return response;
        }

        public RemovePersonalityQuestionResponse RemovePersonalityQuestion(RemovePersonalityQuestionRequest request)
        {
            RemovePersonalityQuestionResponse response = new RemovePersonalityQuestionResponse();
            // Deletes by id with no existence check and no handling of the answers that point to
            // it here, then commits with Save.
            _personalityQuestionRepository.Remove(request.personalityQuestionid);
            _unitOfWork.Save();

            return response;
        }

        public UpdatePersonalityQuestionResponse UpdatePersonalityQuestion(UpdatePersonalityQuestionRequest request)
        {
            UpdatePersonalityQuestionResponse response = new UpdatePersonalityQuestionResponse();
            // Loads the stored question and replaces only its title before validating.
            Model.PersonalityQuestion personalityQuestion = _personalityQuestionRepository.Get(request.personalityQuestion.Id);
            personalityQuestion.title = request.personalityQuestion.title;

            // Invalid titles throw with the broken-rule list before Update or Save run.
            if (personalityQuestion.Validate())
                _personalityQuestionRepository.Update(personalityQuestion);
            else
                throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", personalityQuestion.GetBrokenRulesList().ToList());

            _unitOfWork.Save();

            return response;
        }
    }
}
