/*
 * Carries one answer to a question, linked back through questionId and tagged with an
 * AnswerSideViewModel side.
 */
using System;

namespace DravaZo.Services.ViewModel
{
    public class AnswerViewModel
    {
        public Guid Id { get; set; }
        public Guid questionId { get; set; }
        public string text { get; set; }
        public AnswerSideViewModel answerSide { get; set; }
    }
}
