/*
 * Sets up what every test class in the "database" collection shares: a fixture built once per run
 * before the first test, and a helper that constructs each service with its repositories. All
 * services and repositories from one Services instance share a single UnitOfWork field. Work done
 * through different properties of the same instance therefore goes to the same unit.
 */
using DravaZo.Repository.EntityFramework;
using DravaZo.Repository.EntityFramework.Repositories;
using DravaZo.Services;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DravaZo.Tests
{
    // Once per run: a new database file, and the AutoMapper maps (AutoMapper 8 takes them once).
    public class DatabaseFixture
    {
        /// <summary>
        /// File.Delete does not throw when the file is absent, so a first run also starts cleanly.
        /// Data then accumulates across every test of the run.
        /// </summary>
        public DatabaseFixture()
        {
            System.IO.File.Delete("DravaZo.db");
            AutoMapperSetup.Config();
        }
    }

    /// <summary>
    /// The name must match the Collection attribute on the test classes for them to receive this
    /// fixture.
    /// </summary>
    [CollectionDefinition("database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture> { }

    // The services as the front end builds them, all on one new UnitOfWork.
    public class Services
    {
        /// <summary>
        /// Created with the instance, so each new Services brings its own UnitOfWork.
        /// </summary>
        private UnitOfWork u = new UnitOfWork();

        /// <summary>
        /// Each property access builds a new service and new repositories, but all of them receive
        /// the same u.
        /// </summary>
        public CategoryService categories { get { return new CategoryService(u, new CategoryRepository(u)); } }
        public ClassRoomService classRooms { get { return new ClassRoomService(u, new ClassRoomRepository(u)); } }
        public CourseService courses { get { return new CourseService(u, new CourseRepository(u), new VideoRepository(u), new FileRepository(u), new ThumbRepository(u)); } }
        public VideoService videos { get { return new VideoService(u, new VideoRepository(u), new CourseRepository(u)); } }
        public EspecialistService especialists { get { return new EspecialistService(u, new EspecialistRepository(u)); } }
        public NewsService news { get { return new NewsService(u, new NewsRepository(u)); } }
        public PersonalityQuestionService questions { get { return new PersonalityQuestionService(u, new PersonalityQuestionRepository(u), new AnswerRepository(u)); } }
        public AnswerService answers { get { return new AnswerService(u, new AnswerRepository(u), new PersonalityQuestionRepository(u)); } }
        public PersonService people { get { return new PersonService(u, new PersonRepository(u), new UserRepository(u)); } }
        public UserService users
        {
            get
            {
                return new UserService(u, new UserRepository(u), new PersonRepository(u), new CourseRepository(u),
                    new UserCourseRepository(u), new UserVideoStatusRepository(u), new VideoRepository(u));
            }
        }
        /// <summary>
        /// These two repositories are exposed directly so tests can query stored enrollments and
        /// video statuses by predicate.
        /// </summary>
        public UserCourseRepository userCourses { get { return new UserCourseRepository(u); } }
        public UserVideoStatusRepository videoStatuses { get { return new UserVideoStatusRepository(u); } }
    }
}
