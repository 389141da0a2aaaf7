/*
 * Models a titled file attached to a course and found by its url; Validate accepts any state.
 */
using System;
using DravaZo.Infrastructure;
using System.ComponentModel;  


namespace DravaZo.Model
{
    public class CourseFile : ModelBase<Guid>
    {
        [Description("title")]
        public string title { get; set; }
        
        [Description("url")]
        public string url { get; set;}
        
        public override bool Validate()
        {
            return true;
        }
    }
}
