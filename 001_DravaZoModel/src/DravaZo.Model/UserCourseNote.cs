/*
 * Stores a note a user writes within a course, with a title, text and NoteType, linked to both
 * User and Course by id and navigation property.
 */
using System;
using DravaZo.Infrastructure;
using System.ComponentModel;  

namespace DravaZo.Model
{
    /// <summary>
    /// Dream is the first member, so a note whose type is never set is a Dream.
    /// </summary>
    public enum NoteType
    {
        Dream, Class, challenge
    }
    
    public class UserCourseNote : ModelBase<Guid>
    {
        [Description("UserId")]
        public Guid UserId { get; set; }
        public User user { get; set; }
        
        [Description("CourseId")]
        public Guid CourseId { get; set; }
        public Course course { get; set; }
        
        [Description("title")]
        public string title { get; set; }
        
        [Description("note")]
        public string note { get; set; }
        
        [Description("noteType")]
        public NoteType noteType { get; set; }

        public override bool Validate()
        {
            return true;
        }
    }
}
