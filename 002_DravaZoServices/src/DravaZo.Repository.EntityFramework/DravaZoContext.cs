/*
 * Entity Framework Core context that keeps the model in a SQLite file and registers the fifteen
 * entity types the repositories work with.
 */
using DravaZo.Model;
using Microsoft.EntityFrameworkCore;

namespace DravaZo.Repository.EntityFramework
{
    public class DravaZoContext : DbContext
    {
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // The path is relative, so DravaZo.db is opened or created in the process's working
            // directory.
            optionsBuilder.UseSqlite("Data Source=DravaZo.db");
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // A type must be registered here for Set<T> in Repository to work with it.
            modelBuilder.Entity<Answer>();
            modelBuilder.Entity<PersonalityQuestion>();
            modelBuilder.Entity<Category>();
            modelBuilder.Entity<ClassRoom>();
            modelBuilder.Entity<Course>();
            modelBuilder.Entity<Video>();
            modelBuilder.Entity<File>();
            modelBuilder.Entity<Thumb>();
            modelBuilder.Entity<Especialist>();
            modelBuilder.Entity<News>();
            modelBuilder.Entity<Person>();
            modelBuilder.Entity<User>();
            modelBuilder.Entity<Project>();
            modelBuilder.Entity<UserCourse>();
            modelBuilder.Entity<UserVideoStatus>();
        }
    }
}
