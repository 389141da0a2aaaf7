/*
 * Groups a personality question's title with its list of candidate answers, each an
 * AnswerViewModel.
 */
using System;
using System.Collections.Generic;

namespace DravaZo.Services.ViewModel
{
    public class PersonalityQuestionViewModel
    {
        public Guid Id { get; set; }
        public string title { get; set; }
        public IList<AnswerViewModel> answers { get; set; }
    }
}
