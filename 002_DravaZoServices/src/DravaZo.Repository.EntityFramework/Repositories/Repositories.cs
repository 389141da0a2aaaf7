/*
 * Binds the generic Repository<T> to each entity's repository interface, one class per entity,
 * with no behaviour of their own. Every constructor passes its IUnitOfWork straight to the base,
 * which takes the context from it. All repositories built from one UnitOfWork therefore track
 * changes in the same DravaZoContext, and a single Save on that unit writes them together. Callers
 * such as the example program create one UnitOfWork and hand it to every repository they build.
 */
using DravaZo.Model;
using DravaZo.Repository.EntityFramework.Interfaces;

namespace DravaZo.Repository.EntityFramework.Repositories
{
    /// <summary>
    /// The unit of work passed in must be the concrete UnitOfWork, since the base constructor casts
    /// it to reach its context.
    /// </summary>
    public class AnswerRepository : Repository<Answer>, IAnswerRepository
    {
        public AnswerRepository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }

    public class PersonalityQuestionRepository : Repository<PersonalityQuestion>, IPersonalityQuestionRepository
    {
        public PersonalityQuestionRepository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }

    public class CategoryRepository : Repository<Category>, ICategoryRepository
    {
        public CategoryRepository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }

    public class ClassRoomRepository : Repository<ClassRoom>, IClassRoomRepository
    {
        public ClassRoomRepository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }

    public class CourseRepository : Repository<Course>, ICourseRepository
    {
        public CourseRepository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }

    public class VideoRepository : Repository<Video>, IVideoRepository
    {
        public VideoRepository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }

    public class FileRepository : Repository<File>, IFileRepository
    {
        public FileRepository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }

    public class ThumbRepository : Repository<Thumb>, IThumbRepository
    {
        public ThumbRepository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }

    public class EspecialistRepository : Repository<Especialist>, IEspecialistRepository
    {
        public EspecialistRepository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }

    public class NewsRepository : Repository<News>, INewsRepository
    {
        public NewsRepository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }

    public class PersonRepository : Repository<Person>, IPersonRepository
    {
        public PersonRepository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }

    public class UserRepository : Repository<User>, IUserRepository
    {
        public UserRepository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }

    public class ProjectRepository : Repository<Project>, IProjectRepository
    {
        public ProjectRepository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }

    public class UserCourseRepository : Repository<UserCourse>, IUserCourseRepository
    {
        public UserCourseRepository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }

    /// <summary>
    /// Adding an entity in this pattern takes a class like these, a matching interface beside
    /// IRepository and a registration in DravaZoContext.OnModelCreating.
    /// </summary>
    public class UserVideoStatusRepository : Repository<UserVideoStatus>, IUserVideoStatusRepository
    {
        public UserVideoStatusRepository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
