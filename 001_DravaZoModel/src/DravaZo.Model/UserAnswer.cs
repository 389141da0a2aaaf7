/*
 * Records one user's response to a personality question: the user, the question, the chosen Answer
 * and a score, with each link held as a Guid id plus a navigation property.
 */
using System;
using DravaZo.Infrastructure;
using System.ComponentModel;

namespace DravaZo.Model
{
    public class UserAnswer : ModelBase<Guid>
    {

        [Description("UserId")]
        public Guid UserId { get; set; }
        /// <summary>
        /// Unlike the other links here, this navigation property has no Description attribute.
        /// </summary>
        public User User { get; set;}
        
        [Description("PersonalityQuestionId")]
        public Guid PersonalityQuestionId { get; set; }
        
        [Description("question")]
        public PersonalityQuestion question {get;set;}
        
        [Description("score")]
        public int score {get; set;}
        
        [Description("AnswerId")]
        public Guid AnswerId {get; set; }

        [Description("answer")]
        public Answer answer {get; set; }

        public override bool Validate()
        {
            return true;
        }

    }
}
