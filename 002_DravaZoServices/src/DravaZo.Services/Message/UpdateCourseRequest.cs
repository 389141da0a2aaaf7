/*
 * Carries the course view model that ICourseService.UpdateCourse receives.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class UpdateCourseRequest
    {
        public CourseViewModel course { get; set; }
    }
}
