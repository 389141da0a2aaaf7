/*
 * Returned by ICourseService.GetCourses as a list of CourseViewModel items.
 */
using System.Collections.Generic;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetCoursesResponse
    {
        public IList<CourseViewModel> courses { get; set; }
    }
}
