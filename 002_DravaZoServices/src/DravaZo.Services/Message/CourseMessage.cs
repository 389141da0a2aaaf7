/*
 * Contracts for adding, getting and listing courses. The add response is empty and the list
 * request carries nothing, while get sends a course Guid and returns a CourseViewModel.
 */
using DravaZo.Services.ViewModel;
using System;
using System.Collections.Generic;

namespace DravaZo.Services.Message
{
        #region Add
        public class AddCourseRequest
        {
            public CourseViewModel course { get; set; }
        }

        public class AddCourseResponse
        {
        }
        #endregion

        #region Get
        public class GetCourseRequest
        {
            public Guid courseid { get; set; }
        }

        public class GetCourseResponse
        {
            public CourseViewModel course { get; set; }
        }
        #endregion

        #region Get List
        public class GetCoursesRequest
        {
        }

        #endregion
}
