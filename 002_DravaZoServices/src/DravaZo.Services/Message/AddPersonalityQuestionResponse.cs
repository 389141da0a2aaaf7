/*
 * Returned by AddPersonalityQuestion, exposing a personality question view model.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class AddPersonalityQuestionResponse
    {
        public PersonalityQuestionViewModel personalityQuestion { get; set; }
    }
}
