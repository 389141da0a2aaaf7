/*
 * Models a titled personality question and the list of Answer options offered for it; each Answer
 * refers back here through its questionId.
 */
using System;
using DravaZo.Infrastructure;
using System.ComponentModel;
using System.Collections.Generic;


namespace DravaZo.Model
{
    public class PersonalityQuestion : ModelBase<Guid>
    {
        [Description("title")]
        public string title { get; set; }

        [Description("answers")]
        public List<Answer> answers { get; set; }
        
        public override bool Validate()
        {
            return true;
        }
    }
}
