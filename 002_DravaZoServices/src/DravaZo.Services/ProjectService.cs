/*
 * Handles create, read, update and delete for projects, copying only the name from requests.
 * Unlike the injected services, it builds its own dependencies. The parameterless constructor
 * creates a UnitOfWork and hands it to a new ProjectRepository, so each instance has its own unit
 * of work and a repository built on it. Mutating methods validate where needed, make one
 * repository call, then call Save, and validation failures throw before Save.
 */
using System.Linq;
using System.Collections.Generic;
using System;
using AutoMapper;
using DravaZo.Infrastructure;
using DravaZo.Repository.EntityFramework.Interfaces;
using DravaZo.Services.Interfaces;
using DravaZo.Services.Message;
using DravaZo.Model;
using DravaZo.Repository.EntityFramework.Repositories;
using DravaZo.Repository.EntityFramework;
using IUnitOfWork = DravaZo.Repository.EntityFramework.Interfaces.IUnitOfWork;

namespace DravaZo.Services
{
    public class ProjectService : IProjectService
    {
        /// <summary>
        /// Created by the constructor and passed to the repository. Save on it follows each write.
        /// </summary>
        private IUnitOfWork _unitOfWork;
        private IProjectRepository _projectRepository;

        /// <summary>
        /// There is no injection: every ProjectService instance constructs a fresh UnitOfWork and a
        /// ProjectRepository built on that same instance.
        /// </summary>
        public ProjectService()
        {
            _unitOfWork = new UnitOfWork();
            _projectRepository = new ProjectRepository(_unitOfWork);
        }

        public AddProjectResponse AddProject(AddProjectRequest request)
        {
            AddProjectResponse response = new AddProjectResponse();
            // A new project takes only its name from the request, and its Id is always a new Guid
            // generated here.
            Model.Project project = new Model.Project();
            project.name = request.project.name;
            project.Id = Guid.NewGuid();
            // If validation fails, a BusinessRuleException carries the broken rules, and neither
            // Add nor Save runs.
            if (project.Validate())
                _projectRepository.Add(project);
            else
                throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", project.GetBrokenRulesList().ToList());

            _unitOfWork.Save();

            return response;
        }

        public GetProjectsResponse GetProjects(GetProjectsRequest request)
        {
            GetProjectsResponse response = new GetProjectsResponse();
            // Reads all projects and materialises them with ToList before mapping.
            response.projects = Project.ToProjectViewModel(_projectRepository.GetAll().ToList());
            return response;
        }

        public GetProjectResponse GetProject(GetProjectRequest request)
        {
            GetProjectResponse response = new GetProjectResponse();
            // Maps whatever Get returns for request.projectId.
            response.project = Project.ToProjectViewModel(_projectRepository.Get(request.projectId));
            return response;
        }

        public DeleteProjectResponse RemoveProject(DeleteProjectRequest request)
        {
            DeleteProjectResponse response = new DeleteProjectResponse();
            // Deletes by request.projectid with no existence check, then commits with Save.
            _projectRepository.Remove(request.projectid);
            _unitOfWork.Save();

            return response;
        }

        public UpdateProjectResponse UpdateProject(UpdateProjectRequest request)
        {
            UpdateProjectResponse response = new UpdateProjectResponse();
            // Loads the stored project and replaces only its name before validating it.
            Model.Project project = _projectRepository.Get(request.project.Id);
            project.name = request.project.name;

            if (project.Validate())
                _projectRepository.Update(project);
            else
                throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", project.GetBrokenRulesList().ToList());

            _unitOfWork.Save();

            return response;
        }
    }
}
