/*
 * Carries the personality question view model that UpdatePersonalityQuestion receives.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class UpdatePersonalityQuestionRequest
    {
        public PersonalityQuestionViewModel personalityQuestion { get; set; }
    }
}
