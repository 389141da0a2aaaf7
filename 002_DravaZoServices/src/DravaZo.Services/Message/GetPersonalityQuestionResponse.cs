/*
 * Returned by GetPersonalityQuestion, exposing one personality question view model.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetPersonalityQuestionResponse
    {
        public PersonalityQuestionViewModel personalityQuestion { get; set; }
    }
}
