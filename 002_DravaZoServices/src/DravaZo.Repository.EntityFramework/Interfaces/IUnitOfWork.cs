/*
 * Lets callers commit, with one Save, changes collected by repositories.
 */
namespace DravaZo.Repository.EntityFramework.Interfaces
{
    public interface IUnitOfWork
    {
        void Save();
    }
}
