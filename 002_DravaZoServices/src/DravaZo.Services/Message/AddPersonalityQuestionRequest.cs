/*
 * Carries the personality question view model that AddPersonalityQuestion receives.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class AddPersonalityQuestionRequest
    {
        public PersonalityQuestionViewModel personalityQuestion { get; set; }
    }
}
