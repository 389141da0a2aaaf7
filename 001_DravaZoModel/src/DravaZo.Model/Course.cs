/*
 * Models a course with its name, image, view counter and lists of videos and downloadable files;
 * Validate always returns true.
 */
using System;
using DravaZo.Infrastructure;
using System.ComponentModel;  
using System.Collections.Generic;


namespace DravaZo.Model
{
    public class Course: ModelBase<Guid>
    {
        [Description("name")]
        public string name { get; set; }

        [Description("image")]
        public string image { get; set; }

        [Description("views")]
        public int views { get; set; }
        
        /// <summary>
        /// Declared virtual, unlike files, so a subclass may override it.
        /// </summary>
        [Description("videos")]
        public virtual List<Video> videos {get; set;}
        
        [Description("files")]
        public List<CourseFile> files {get;set;}
        
        public override bool Validate()
        {
            return true;
        }
    }
}
