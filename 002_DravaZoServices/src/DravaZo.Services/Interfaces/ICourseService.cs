/*
 * Declares add, list, get, remove and update for courses; GetCourses answers with
 * GetCoursesResponse, whose courses property holds CourseViewModel items.
 */
using DravaZo.Services.Message;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Interfaces
{
    public interface ICourseService
    {
        AddCourseResponse AddCourse(AddCourseRequest request);
        GetCoursesResponse GetCourses(GetCoursesRequest request);
        GetCourseResponse GetCourse(GetCourseRequest request);
        RemoveCourseResponse RemoveCourse(RemoveCourseRequest request);
        UpdateCourseResponse UpdateCourse(UpdateCourseRequest request);
    }
}
