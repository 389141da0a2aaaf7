/*
 * Returned by UpdatePersonalityQuestion, exposing a personality question view model.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class UpdatePersonalityQuestionResponse
    {
        public PersonalityQuestionViewModel personalityQuestion { get; set; }
    }
}
