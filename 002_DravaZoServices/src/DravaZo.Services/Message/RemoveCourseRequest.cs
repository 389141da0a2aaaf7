/*
 * Names the course Guid passed to ICourseService.RemoveCourse.
 */
using System;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class RemoveCourseRequest
    {
        public Guid courseid { get; set; }
    }
}
