/*
 * Models a named class room that groups a list of courses; Validate accepts any state, and courses
 * stays null until set.
 */
using System;
using DravaZo.Infrastructure;
using System.ComponentModel;  
using System.Collections.Generic;

namespace DravaZo.Model
{
    public class ClassRoom: ModelBase<Guid>
    {
        [Description("name")]
        public string name { get; set; }

        [Description("courses")]
        public List<Course> courses {get;set;}

        public override bool Validate()
        {
            return true;
        }
    }
}
