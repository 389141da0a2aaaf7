/*
 * Runs the layers end to end. It builds one UnitOfWork and hands it to every repository, then adds
 * two categories through CategoryService and prints the list it returns. Next it adds a user with
 * person details through UserService. Finally it calls UserLogin twice with the same username,
 * once with the password used at creation and once with another, and prints what comes back each
 * time.
 */
using System;
using DravaZo.Repository.EntityFramework;
using DravaZo.Repository.EntityFramework.Repositories;
using DravaZo.Services;
using DravaZo.Services.Message;
using DravaZo.Services.ViewModel;

namespace DravaZo.Example
{
    public class Program
    {
        public static void Main()
        {
            // Runs before any service is built or called.
            AutoMapperSetup.Config();

            // Every repository gets this same unit, so they share one context and one database
            // file.
            UnitOfWork unitOfWork = new UnitOfWork();
            CategoryService categoryService = new CategoryService(unitOfWork, new CategoryRepository(unitOfWork));
            UserService userService = new UserService(unitOfWork, new UserRepository(unitOfWork), new PersonRepository(unitOfWork),
                new CourseRepository(unitOfWork), new UserCourseRepository(unitOfWork), new UserVideoStatusRepository(unitOfWork), new VideoRepository(unitOfWork));

            categoryService.AddCategory(new AddCategoryRequest { category = new CategoryViewModel { name = "Finanças" } });
            categoryService.AddCategory(new AddCategoryRequest { category = new CategoryViewModel { name = "Marketing" } });
            foreach (CategoryViewModel category in categoryService.GetCategories(new GetCategoriesRequest()).categories)
                Console.WriteLine("categoria: " + category.name);

            userService.AddUser(new AddUserRequest
            {
                model = new CreateUserViewModel
                {
                    username = "maria",
                    password = "segredo",
                    person = new PersonViewModel { name = "Maria", lastname = "Silva", email = "maria@example.com", document = "123.456.789-00" }
                }
            });
            UserViewModel user = userService.UserLogin(new UserLoginRequest { username = "maria", password = "segredo" }).user;
            Console.WriteLine("login com a senha certa: " + user.username + " (" + user.type + ")");
            UserViewModel wrong = userService.UserLogin(new UserLoginRequest { username = "maria", password = "errada" }).user;
            // A null user in the login response is printed as recusado; otherwise its username is
            // shown.
            Console.WriteLine("login com a senha errada: " + (wrong == null ? "recusado" : wrong.username));
        }
    }
}
