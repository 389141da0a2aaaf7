/*
 * Names the personality question Guid passed to RemovePersonalityQuestion.
 */
using System;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class RemovePersonalityQuestionRequest
    {
        public Guid personalityQuestionid { get; set; }
    }
}
