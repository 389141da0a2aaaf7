/*
 * Returned by RemovePersonalityQuestion as a single boolean status flag.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class RemovePersonalityQuestionResponse
    {
        public bool status { get; set; }
    }
}
