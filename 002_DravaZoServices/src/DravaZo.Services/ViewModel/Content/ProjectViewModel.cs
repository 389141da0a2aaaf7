/*
 * Minimal project record of Guid Id and name, matching CourseViewModel.projectId.
 */
using System;

namespace DravaZo.Services.ViewModel
{
    public class ProjectViewModel
    {
        public Guid Id { get; set; }
        public string name { get; set; }
    }
}
