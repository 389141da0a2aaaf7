/*
 * Runs course create, read, update and delete through the injected repositories, and commits each
 * write with the shared unit of work. Add and update copy request fields onto a Model.Course,
 * validate it, then hand it to the repository and call Save. The read methods map courses to view
 * models, fetch videos, files and thumbs in one query per kind keyed by collected ids, then group
 * them per course and per video in memory.
 */
using DravaZo.Infrastructure;
using DravaZo.Model;
using DravaZo.Repository.EntityFramework.Interfaces;
using DravaZo.Services.Interfaces;
using DravaZo.Services.Message;
using DravaZo.Services.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DravaZo.Services
{
    public class CourseService : ICourseService
    {
        /// <summary>
        /// Shared with the repositories; AddCourse, RemoveCourse and UpdateCourse each call Save on
        /// it right after their repository call.
        /// </summary>
        DravaZo.Repository.EntityFramework.Interfaces.IUnitOfWork _unitOfWork;
        ICourseRepository _courseRepository;
        IVideoRepository _videoRepository;
        IFileRepository _fileRepository;
        IThumbRepository _thumbRepository;

        public CourseService(DravaZo.Repository.EntityFramework.Interfaces.IUnitOfWork unitOfWork,
                             ICourseRepository courseRepository,
                             IVideoRepository videoRepository,
                             IFileRepository fileRepository,
                             IThumbRepository thumbRepository)
        {
            _unitOfWork = unitOfWork;
            _courseRepository = courseRepository;
            _videoRepository = videoRepository;
            _fileRepository = fileRepository;
            _thumbRepository = thumbRepository;
        }

        public AddCourseResponse AddCourse(AddCourseRequest request)
        {
            var response = new AddCourseResponse();

            // The Id and view count come from here rather than the request: a new course always
            // starts with zero views and a fresh Guid.
            Model.Course course = new Model.Course();
            course.name = request.course.name;
            course.views = 0;
            course.image = request.course.image;
            course.Id = System.Guid.NewGuid();

            // On failure the broken rules travel in the exception, and the throw happens before
            // Add and Save, so nothing is persisted.
            if (!course.Validate())
                throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", course.GetBrokenRulesList().ToList());

            _courseRepository.Add(course);
            _unitOfWork.Save();

            return response;
        }

        public GetCoursesResponse GetCourses(GetCoursesRequest request)
        {
            var response = new GetCoursesResponse();

            response.courses = Course.ToCourseViewModel(_courseRepository.GetAll().ToList());

            // Collecting ids lets each related set load in a single query. Three courses with five
            // videos between them still cost four repository reads: courses, videos, files,
            // thumbs.
            Guid[] courseIds = response.courses.Select(c => c.Id).ToArray();
            IList<Model.Video> videos = _videoRepository.Get(v => courseIds.Contains(v.courseId));

            Guid[] videoIds = videos.Select(v => v.Id).ToArray();
            IList<Model.File> files = _fileRepository.Get(f => videoIds.Contains(f.videoId));
            IList<Model.Thumb> thumbs = _thumbRepository.Get(t => videoIds.Contains(t.videoId));

            foreach (CourseViewModel c in response.courses)
            {
                // Filters the preloaded videos by course, so a course without videos gets an empty
                // list.
                c.videos = Video.ToVideoViewModel(videos.Where(v => v.courseId == c.Id).ToList()).ToList();
                if (c.videos != null)
                {
                    foreach (VideoViewModel v in c.videos)
                    {
                        // Files and thumbs are matched to each video from the preloaded lists, not
                        // fetched per video.
                        v.files = File.ToFileViewModel(files.Where(f => f.videoId == v.Id).ToList()).ToList();
                    }

                    foreach (VideoViewModel v in c.videos)
                    {
                        v.thumbs = Thumb.ToThumbViewModel(thumbs.Where(t => t.videoId == v.Id).ToList()).ToList();
                    }
                }
            }

            return response;
        }

        public GetCourseResponse GetCourse(GetCourseRequest request)
        {
            var response = new GetCourseResponse();

            // Loads one course by courseid; the lookups below key on the mapped view model's Id.
            response.course = Course.ToCourseViewModel(_courseRepository.Get(request.courseid));

            IList<Model.Video> videos = _videoRepository.Get(v => v.courseId == response.course.Id);

            Guid[] videoIds = videos.Select(v => v.Id).ToArray();
            // The same batching as GetCourses, but the id set is limited to this course's videos.
            IList<Model.File> files = _fileRepository.Get(f => videoIds.Contains(f.videoId));
            IList<Model.Thumb> thumbs = _thumbRepository.Get(t => videoIds.Contains(t.videoId));

            response.course.videos = Video.ToVideoViewModel(videos.Where(v => v.courseId == response.course.Id).ToList()).ToList();

            if (response.course.videos != null)
            {
                foreach (VideoViewModel v in response.course.videos)
                {
                    v.files = File.ToFileViewModel(files.Where(f => f.videoId == v.Id).ToList()).ToList();
                }

                foreach (VideoViewModel v in response.course.videos)
                {
                    v.thumbs = Thumb.ToThumbViewModel(thumbs.Where(t => t.videoId == v.Id).ToList()).ToList();
                }
            }

            return response;
        }

        public RemoveCourseResponse RemoveCourse(RemoveCourseRequest request)
        {
            var response = new RemoveCourseResponse();

            // The course is removed by id alone, and the change is committed by the following
            // Save.
            _courseRepository.Remove(request.courseid);

            _unitOfWork.Save();

            return response;
        }

        public UpdateCourseResponse UpdateCourse(UpdateCourseRequest request)
        {
            var response = new UpdateCourseResponse();

            // Edits the stored entity in place. Unlike AddCourse, views is copied from the
            // request, so the caller sets the count.
            Model.Course course = _courseRepository.Get(request.course.Id);
            course.name = request.course.name;
            course.views = request.course.views;
            course.image = request.course.image;

            // Validation runs after the fields are overwritten, and a failure throws before Update
            // and Save are called.
            if (!course.Validate())
                throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", course.GetBrokenRulesList().ToList());

            _courseRepository.Update(course);
            _unitOfWork.Save();

            return response;
        }
    }
}
