/*
 * Implements IRepository<T> over the DbSet<T> of the context owned by the given unit of work; Add,
 * Update and Remove only mark changes, which reach the database when that unit's Save runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DravaZo.Model;
using DravaZo.Repository.EntityFramework.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace DravaZo.Repository.EntityFramework.Repositories
{
    public class Repository<T> : IRepository<T> where T : class
    {
        private DbSet<T> _set;

        public Repository(IUnitOfWork unitOfWork)
        {
            _set = ((UnitOfWork)unitOfWork).context.Set<T>();
        }

        public void Add(T entity)
        {
            _set.Add(entity);
        }

        public void Update(T entity)
        {
            _set.Update(entity);
        }

        public void Remove(Guid id)
        {
            // When no entity has the id, Find returns null and EF Core's Remove throws
            // ArgumentNullException.
            _set.Remove(Get(id));
        }

        public T Get(Guid id)
        {
            return _set.Find(id);
        }

        public IList<T> Get(Expression<Func<T, bool>> predicate)
        {
            return _set.Where(predicate).ToList();
        }

        public IQueryable<T> GetAll()
        {
            return _set;
        }
    }
}
