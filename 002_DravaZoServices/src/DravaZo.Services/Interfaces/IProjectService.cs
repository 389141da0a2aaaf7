/*
 * Declares project add, list, get, remove and update; RemoveProject uses DeleteProjectRequest and
 * DeleteProjectResponse instead of Remove-named message types.
 */
using DravaZo.Services.Message;

namespace DravaZo.Services.Interfaces
{
    public interface IProjectService
    {
        AddProjectResponse AddProject(AddProjectRequest request);
        GetProjectsResponse GetProjects(GetProjectsRequest request);
        GetProjectResponse GetProject(GetProjectRequest request);
        DeleteProjectResponse RemoveProject(DeleteProjectRequest request);
        UpdateProjectResponse UpdateProject(UpdateProjectRequest request);
    }
}
