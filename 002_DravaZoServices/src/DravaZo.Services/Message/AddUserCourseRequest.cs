/*
 * Pairs a course Guid with a user Guid in one request.
 */
using System;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class AddUserCourseRequest
    {
        public Guid courseId { get; set; }
        public Guid userId { get; set; }
    }
}
