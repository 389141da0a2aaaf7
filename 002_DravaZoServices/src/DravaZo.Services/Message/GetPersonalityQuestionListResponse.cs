/*
 * Returned by GetPersonalityQuestionList, exposing its results as a list of
 * PersonalityQuestionViewModel items.
 */
using System.Collections.Generic;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetPersonalityQuestionListResponse
    {
        public IList<PersonalityQuestionViewModel> personalityQuestions { get; set; }
    }
}
