/*
 * Declares the data-access contract shared by the entities: add, update, remove and fetch by a
 * Guid key, filter by an expression, or query everything. The fifteen empty interfaces below each
 * fix T to one entity type, so callers can depend on a repository for one specific entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DravaZo.Model
{
    public interface IRepository<T> where T : class
    {
        void Add(T entity);
        void Update(T entity);
        void Remove(Guid id);
        T Get(Guid id);
        /// <summary>
        /// Returns a finished list, while GetAll hands back a query that callers can keep
        /// composing.
        /// </summary>
        IList<T> Get(Expression<Func<T, bool>> predicate);
        IQueryable<T> GetAll();
    }

    public interface IAnswerRepository : IRepository<Answer> { }
    public interface IPersonalityQuestionRepository : IRepository<PersonalityQuestion> { }
    public interface ICategoryRepository : IRepository<Category> { }
    public interface IClassRoomRepository : IRepository<ClassRoom> { }
    public interface ICourseRepository : IRepository<Course> { }
    public interface IVideoRepository : IRepository<Video> { }
    public interface IFileRepository : IRepository<File> { }
    public interface IThumbRepository : IRepository<Thumb> { }
    public interface IEspecialistRepository : IRepository<Especialist> { }
    public interface INewsRepository : IRepository<News> { }
    public interface IPersonRepository : IRepository<Person> { }
    public interface IUserRepository : IRepository<User> { }
    public interface IProjectRepository : IRepository<Project> { }
    public interface IUserCourseRepository : IRepository<UserCourse> { }
    public interface IUserVideoStatusRepository : IRepository<UserVideoStatus> { }
}
