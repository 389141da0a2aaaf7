using AutoMapper;
using DravaZo.Model;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services
{
    public class AutoMapperSetup
    {
        public static void Config()
        {
            Mapper.Initialize(x =>
            {
                x.CreateMap<Category, CategoryViewModel>();
                x.CreateMap<Project, ProjectViewModel>();
                x.CreateMap<News, NewsViewModel>();
                x.CreateMap<Course, CourseViewModel>();
                x.CreateMap<Video, VideoViewModel>();
                x.CreateMap<User, UserViewModel>();
                x.CreateMap<ClassRoom, ClassRoomViewModel>();
                x.CreateMap<Person, PersonViewModel>();
                x.CreateMap<File, FileViewModel>();
                x.CreateMap<Thumb, ThumbViewModel>();
                x.CreateMap<Especialist, EspecialistViewModel>();
                x.CreateMap<PersonalityQuestion, PersonalityQuestionViewModel>();
                x.CreateMap<Answer, AnswerViewModel>();
                x.CreateMap<AnswerSide, AnswerSideViewModel>();

                x.CreateMap<FileViewModel, File>();
                x.CreateMap<ThumbViewModel, Thumb>();
            });


        }
    }
}
