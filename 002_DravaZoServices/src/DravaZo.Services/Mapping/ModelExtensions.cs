/*
 * Extension methods that turn domain entities from the Model namespace into view models, with one
 * static class per entity, each handing the work to the static AutoMapper Mapper. Every class has
 * a single-entity overload and an IList overload. Only File and Thumb also map back from view
 * model to entity, and VideoService uses those reverse maps when it builds a new Video. All calls
 * share AutoMapper's global configuration, so a map for each source and destination pair must be
 * registered before any of these methods runs, or Mapper.Map fails at runtime.
 */
using AutoMapper;
using DravaZo.Services.ViewModel;
using System.Collections.Generic;
using System.Linq;

namespace DravaZo.Services
{
    /// <summary>
    /// The class has the same name as the entity it converts, so inside this namespace the entity
    /// must be written Model.Answer. The same holds for every class below.
    /// </summary>
    public static class Answer
    {
        /// <summary>
        /// Maps one entity with the configured Model.Answer to AnswerViewModel map; no property is
        /// copied by hand here.
        /// </summary>
        public static AnswerViewModel ToAnswerViewModel(this Model.Answer entity)
        {
            return Mapper.Map<Model.Answer, AnswerViewModel>(entity);
        }

        /// <summary>
        /// The IList is first copied into a List because the map is requested as List to List.
        /// entity.ToList() throws ArgumentNullException when the list itself is null, while an
        /// empty list gives an empty result. The List built by AutoMapper is returned as an IList.
        /// </summary>
        public static IList<AnswerViewModel> ToAnswerViewModel(this IList<Model.Answer> entity)
        {
            return Mapper.Map<List<Model.Answer>, List<AnswerViewModel>>(entity.ToList());
        }
    }

    public static class Category
    {
        public static CategoryViewModel ToCategoryViewModel(this Model.Category entity)
        {
            return Mapper.Map<Model.Category, CategoryViewModel>(entity);
        }

        public static IList<CategoryViewModel> ToCategoryViewModel(this IList<Model.Category> entity)
        {
            return Mapper.Map<List<Model.Category>, List<CategoryViewModel>>(entity.ToList());
        }
    }

    public static class ClassRoom
    {
        public static ClassRoomViewModel ToClassRoomViewModel(this Model.ClassRoom entity)
        {
            return Mapper.Map<Model.ClassRoom, ClassRoomViewModel>(entity);
        }

        public static IList<ClassRoomViewModel> ToClassRoomViewModel(this IList<Model.ClassRoom> entity)
        {
            return Mapper.Map<List<Model.ClassRoom>, List<ClassRoomViewModel>>(entity.ToList());
        }
    }

    public static class Course
    {
        public static CourseViewModel ToCourseViewModel(this Model.Course entity)
        {
            return Mapper.Map<Model.Course, CourseViewModel>(entity);
        }

        public static IList<CourseViewModel> ToCourseViewModel(this IList<Model.Course> entity)
        {
            return Mapper.Map<List<Model.Course>, List<CourseViewModel>>(entity.ToList());
        }
    }

    public static class Especialist
    {
        public static EspecialistViewModel ToEspecialistViewModel(this Model.Especialist entity)
        {
            return Mapper.Map<Model.Especialist, EspecialistViewModel>(entity);
        }

        public static IList<EspecialistViewModel> ToEspecialistViewModel(this IList<Model.Especialist> entity)
        {
            return Mapper.Map<List<Model.Especialist>, List<EspecialistViewModel>>(entity.ToList());
        }
    }

    /// <summary>
    /// Maps in both directions. The ToFileModel overloads turn FileViewModel request data into
    /// Model.File entities, as VideoService.AddVideo does for a video's files.
    /// </summary>
    public static class File
    {
        public static FileViewModel ToFileViewModel(this Model.File entity)
        {
            return Mapper.Map<Model.File, FileViewModel>(entity);
        }

        public static IList<FileViewModel> ToFileViewModel(this IList<Model.File> entity)
        {
            return Mapper.Map<List<Model.File>, List<FileViewModel>>(entity.ToList());
        }

        public static Model.File ToFileModel(this FileViewModel entity)
        {
            return Mapper.Map<FileViewModel, Model.File>(entity);
        }

        /// <summary>
        /// VideoService calls this with the class name as prefix, so a null files list in the
        /// request stops AddVideo here with ArgumentNullException, before validation.
        /// </summary>
        public static IList<Model.File> ToFileModel(this IList<FileViewModel> entity)
        {
            return Mapper.Map<List<FileViewModel>, List<Model.File>>(entity.ToList());
        }
    }

    public static class News
    {
        public static NewsViewModel ToNewsViewModel(this Model.News entity)
        {
            return Mapper.Map<Model.News, NewsViewModel>(entity);
        }

        public static IList<NewsViewModel> ToNewsViewModel(this IList<Model.News> entity)
        {
            return Mapper.Map<List<Model.News>, List<NewsViewModel>>(entity.ToList());
        }
    }

    public static class Person
    {
        public static PersonViewModel ToPersonViewModel(this Model.Person entity)
        {
            return Mapper.Map<Model.Person, PersonViewModel>(entity);
        }

        public static IList<PersonViewModel> ToPersonViewModel(this IList<Model.Person> entity)
        {
            return Mapper.Map<List<Model.Person>, List<PersonViewModel>>(entity.ToList());
        }
    }

    public static class PersonalityQuestion
    {
        public static PersonalityQuestionViewModel ToPersonalityQuestionViewModel(this Model.PersonalityQuestion entity)
        {
            return Mapper.Map<Model.PersonalityQuestion, PersonalityQuestionViewModel>(entity);
        }

        public static IList<PersonalityQuestionViewModel> ToPersonalityQuestionViewModel(this IList<Model.PersonalityQuestion> entity)
        {
            return Mapper.Map<List<Model.PersonalityQuestion>, List<PersonalityQuestionViewModel>>(entity.ToList());
        }
    }

    public static class Project
    {
        public static ProjectViewModel ToProjectViewModel(this Model.Project entity)
        {
            return Mapper.Map<Model.Project, ProjectViewModel>(entity);
        }

        public static IList<ProjectViewModel> ToProjectViewModel(this IList<Model.Project> entity)
        {
            return Mapper.Map<List<Model.Project>, List<ProjectViewModel>>(entity.ToList());
        }
    }

    /// <summary>
    /// Like File, this converts both ways; the reverse overloads fill a new Video's thumbs
    /// collection.
    /// </summary>
    public static class Thumb
    {
        public static ThumbViewModel ToThumbViewModel(this Model.Thumb entity)
        {
            return Mapper.Map<Model.Thumb, ThumbViewModel>(entity);
        }

        public static IList<ThumbViewModel> ToThumbViewModel(this IList<Model.Thumb> entity)
        {
            return Mapper.Map<List<Model.Thumb>, List<ThumbViewModel>>(entity.ToList());
        }

        public static Model.Thumb ToThumbModel(this ThumbViewModel entity)
        {
            return Mapper.Map<ThumbViewModel, Model.Thumb>(entity);
        }

        /// <summary>
        /// Each ThumbViewModel becomes one Model.Thumb in list order, so three view models give
        /// three entities.
        /// </summary>
        public static IList<Model.Thumb> ToThumbModel(this IList<ThumbViewModel> entity)
        {
            return Mapper.Map<List<ThumbViewModel>, List<Model.Thumb>>(entity.ToList());
        }
    }

    public static class User
    {
        public static UserViewModel ToUserViewModel(this Model.User entity)
        {
            return Mapper.Map<Model.User, UserViewModel>(entity);
        }

        public static IList<UserViewModel> ToUserViewModel(this IList<Model.User> entity)
        {
            return Mapper.Map<List<Model.User>, List<UserViewModel>>(entity.ToList());
        }
    }

    /// <summary>
    /// Used by VideoService.GetVideos and GetVideo to build what those responses return.
    /// </summary>
    public static class Video
    {
        public static VideoViewModel ToVideoViewModel(this Model.Video entity)
        {
            return Mapper.Map<Model.Video, VideoViewModel>(entity);
        }

        public static IList<VideoViewModel> ToVideoViewModel(this IList<Model.Video> entity)
        {
            return Mapper.Map<List<Model.Video>, List<VideoViewModel>>(entity.ToList());
        }
    }
}
