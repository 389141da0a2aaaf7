/*
 * Returned by IProjectService.GetProject, exposing one project view model.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetProjectResponse
    {
        public ProjectViewModel project { get; set; }
    }
}
