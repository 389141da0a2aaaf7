/*
 * Holds a course's display data, its view count, the Guid of its project and the videos nested
 * under it.
 */
using System;
using System.Collections.Generic;

namespace DravaZo.Services.ViewModel
{
    public class CourseViewModel
    {
        public Guid Id { get; set; }
        public string name { get; set; }
        public string image { get; set; }
        public int views { get; set; }
        public Guid projectId { get; set; }
        /// <summary>
        /// No initializer, so this stays null until a caller assigns a list.
        /// </summary>
        public List<VideoViewModel> videos { get; set; }
    }
}
