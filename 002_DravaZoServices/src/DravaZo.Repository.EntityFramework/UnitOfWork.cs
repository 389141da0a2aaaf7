/*
 * Owns one DravaZoContext per instance; the constructor creates the SQLite schema if the database
 * is absent, and Save commits pending changes from all repositories built on it.
 */
using DravaZo.Repository.EntityFramework.Interfaces;

namespace DravaZo.Repository.EntityFramework
{
    public class UnitOfWork : IUnitOfWork
    {
        public UnitOfWork()
        {
            context = new DravaZoContext();
            context.Database.EnsureCreated();
        }

        internal DravaZoContext context { get; private set; }

        public void Save()
        {
            context.SaveChanges();
        }
    }
}
