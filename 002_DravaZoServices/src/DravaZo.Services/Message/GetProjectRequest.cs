/*
 * Names the project Guid that IProjectService.GetProject looks up.
 */
using System;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetProjectRequest
    {
        public Guid projectId { get; set; }
    }
}
