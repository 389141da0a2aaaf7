/*
 * Names the project Guid passed to IProjectService.RemoveProject.
 */
using System;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class DeleteProjectRequest
    {
        public Guid projectid { get; set; }
    }
}
