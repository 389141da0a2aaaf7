/*
 * Carries the project view model that IProjectService.AddProject receives.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class AddProjectRequest
    {
        public ProjectViewModel project { get; set; }
    }
}
