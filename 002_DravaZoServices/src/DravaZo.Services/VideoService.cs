/*
 * Application service for videos. Each call takes a request message, works on Model entities
 * through the injected video and course repositories, and answers with a response message. A
 * change goes to the repository first and is then committed by one Save on the shared unit of
 * work. Add and update validate the entity before either step and throw BusinessRuleException with
 * the broken rules when validation fails.
 */
using DravaZo.Infrastructure;
using DravaZo.Model;
using DravaZo.Repository.EntityFramework.Interfaces;
using DravaZo.Services.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DravaZo.Services
{
    public class VideoService : IVideoService
    {
        private DravaZo.Repository.EntityFramework.Interfaces.IUnitOfWork _unitOfWork;
        private Model.IVideoRepository _videoRepository;
        private Model.ICourseRepository _courseRepository;

        public VideoService(DravaZo.Repository.EntityFramework.Interfaces.IUnitOfWork unitOfWork, Model.IVideoRepository videoRepository, Model.ICourseRepository courseRepository)
        {
            _unitOfWork = unitOfWork;
            _videoRepository = videoRepository;
            _courseRepository = courseRepository;
        }

        /// <summary>
        /// Builds a new entity field by field instead of mapping it. Views start at 0, the Id is a
        /// fresh Guid, the course is loaded by courseId, and files and thumbs go through the
        /// reverse mappers. The response is returned with no field set.
        /// </summary>
        public Message.AddVideoResponse AddVideo(Message.AddVideoRequest request)
        {
            var Response = new Message.AddVideoResponse();

            Model.Video video = new Model.Video();
            video.name = request.video.name;
            video.url = request.video.url;
            video.sambatech_id = request.video.sambatech_id;
            video.views = 0;
            video.course = _courseRepository.Get(request.video.courseId);
            video.Id = Guid.NewGuid();
            video.files = File.ToFileModel(request.video.files).ToList();
            video.thumbs = Thumb.ToThumbModel(request.video.thumbs).ToList();

            if (!video.Validate())
                throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", video.GetBrokenRulesList().ToList());

            _videoRepository.Add(video);
            _unitOfWork.Save();

            return Response;
        }

        public Message.GetVideosResponse GetVideos(Message.GetVideosRequest request)
        {
            var Response = new Message.GetVideosResponse();

            // ToList is needed because the list overload of ToVideoViewModel takes an IList.
            Response.videos = _videoRepository.GetAll().ToList().ToVideoViewModel();

            return Response;
        }

        public Message.GetVideoResponse GetVideo(Message.GetVideoRequest request)
        {
            var Response = new Message.GetVideoResponse();
            Response.video = _videoRepository.Get(request.videoid).ToVideoViewModel();

            return Response;
        }

        public Message.RemoveVideoResponse RemoveVideo(Message.RemoveVideoRequest request)
        {
            var Response = new Message.RemoveVideoResponse();
            // Removal uses only the id. The Save that follows commits the change through the unit
            // of work.
            _videoRepository.Remove(request.videoid);
            _unitOfWork.Save();

            return Response;
        }

        public Message.UpdateVideoResponse UpdateVideo(Message.UpdateVideoRequest request)
        {
            var Response = new Message.UpdateVideoResponse();

            // Only name, url, sambatech_id, views and thumb are overwritten on the loaded entity;
            // course, files and thumbs keep their stored values.
            Model.Video video = _videoRepository.Get(request.video.Id);
            video.name = request.video.name;
            video.url = request.video.url;
            video.sambatech_id = request.video.sambatech_id;
            video.views = request.video.views;
            video.thumb = request.video.thumb;


            if (!video.Validate())
                throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", video.GetBrokenRulesList().ToList());

            _videoRepository.Update(video);
            _unitOfWork.Save();

            return Response;
        }
    }
}
