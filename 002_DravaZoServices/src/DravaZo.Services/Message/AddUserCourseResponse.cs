/*
 * Holds a single boolean status as a user-course response.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class AddUserCourseResponse
    {
        public bool status { get; set; }
    }
}
