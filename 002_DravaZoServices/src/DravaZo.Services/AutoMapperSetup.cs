/*
 * Registers all entity-to-view-model maps with AutoMapper's static Mapper in one Initialize call,
 * so Config has to run before anything maps through the static Mapper.
 */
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
                x.CreateMap<Model.Category, CategoryViewModel>();
                x.CreateMap<Model.Project, ProjectViewModel>();
                x.CreateMap<Model.News, NewsViewModel>();
                x.CreateMap<Model.Course, CourseViewModel>();
                x.CreateMap<Model.Video, VideoViewModel>();
                x.CreateMap<Model.User, UserViewModel>();
                x.CreateMap<Model.ClassRoom, ClassRoomViewModel>();
                // Person's cpf is copied into the view model's document member; the remaining
                // members in these maps are matched by name under AutoMapper's convention.
                x.CreateMap<Model.Person, PersonViewModel>().ForMember(p => p.document, o => o.MapFrom(p => p.cpf));
                x.CreateMap<Model.File, FileViewModel>();
                x.CreateMap<Model.Thumb, ThumbViewModel>();
                x.CreateMap<Model.Especialist, EspecialistViewModel>();
                x.CreateMap<Model.PersonalityQuestion, PersonalityQuestionViewModel>();
                x.CreateMap<Model.Answer, AnswerViewModel>();
                x.CreateMap<AnswerSide, AnswerSideViewModel>();

                // Only File and Thumb get reverse maps, from view model back to entity; every
                // other map here goes one way.
                x.CreateMap<FileViewModel, Model.File>();
                x.CreateMap<ThumbViewModel, Model.Thumb>();
            });


        }
    }
}
