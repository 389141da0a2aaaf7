/*
 * Links a User to a Course they take, storing progress and whether they are certified; each side
 * is held as a Guid id plus a navigation property, and Validate accepts any state.
 */
using System;
using DravaZo.Infrastructure;
using System.ComponentModel;

namespace DravaZo.Model
{
    public class UserCourse : ModelBase<Guid>
    {
        [Description("UserId")]
        public Guid UserId { get; set; }
        public User user { get; set; }
        
        [Description("CourseId")]
        public Guid CourseId { get; set; }
        public Course course { get; set; }
        
        [Description("progress")]
        public int progress { get; set; }
        
        [Description("certified")]
        public bool certified { get; set; }

        public override bool Validate()
        {
            return true;
        }
    }
}
