/*
 * Defines one selectable answer to a personality question, linked by questionId and the question
 * property, and tagged with a side.
 */
using System;
using DravaZo.Infrastructure;
using System.ComponentModel;

namespace DravaZo.Model
{
    /// <summary>
    /// Right is the first member, so an answer whose side is never set defaults to Right.
    /// </summary>
    public enum AnswerSide
    {
        Right, Left
    }
    
    public class Answer : ModelBase<Guid>
    {
        [Description("text")]
        public string text { get; set; }

        [Description("questionId")]
        public Guid questionId { get; set; }
        public PersonalityQuestion question{ get; set; }

        [Description("answerSide")]
         public AnswerSide answerSide {get;set;}

        
        public override bool Validate()
        {
            return true;
        }
        
    }
}
