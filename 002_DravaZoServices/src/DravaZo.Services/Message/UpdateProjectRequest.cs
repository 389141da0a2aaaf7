/*
 * Carries the project view model that IProjectService.UpdateProject receives.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class UpdateProjectRequest
    {
        public ProjectViewModel project { get; set; }
    }
}
