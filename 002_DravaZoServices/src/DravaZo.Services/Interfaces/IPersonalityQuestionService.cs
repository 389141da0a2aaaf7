/*
 * Declares add, list, get, remove and update for personality questions, each taking one request
 * message and returning a response; the list call returns GetPersonalityQuestionListResponse,
 * which exposes PersonalityQuestionViewModel items.
 */
using DravaZo.Services.Message;

namespace DravaZo.Services.Interfaces
{
    public interface IPersonalityQuestionService
    {
        AddPersonalityQuestionResponse AddPersonalityQuestion(AddPersonalityQuestionRequest request);
        GetPersonalityQuestionListResponse GetPersonalityQuestionList(GetPersonalityQuestionListRequest request);
        GetPersonalityQuestionResponse GetPersonalityQuestion(GetPersonalityQuestionRequest request);
        RemovePersonalityQuestionResponse RemovePersonalityQuestion(RemovePersonalityQuestionRequest request);
        UpdatePersonalityQuestionResponse UpdatePersonalityQuestion(UpdatePersonalityQuestionRequest request);
    }
}
