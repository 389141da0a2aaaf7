/*
 * Names the personality question Guid that GetPersonalityQuestion looks up.
 */
using System;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetPersonalityQuestionRequest
    {
        public Guid personalityQuestionid { get; set; }
    }
}
