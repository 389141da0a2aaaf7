/*
 * Returned by IProjectService.GetProjects as a list of ProjectViewModel items.
 */
using System.Collections.Generic;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetProjectsResponse
    {
        public IList<ProjectViewModel> projects { get; set; }
    }
}
