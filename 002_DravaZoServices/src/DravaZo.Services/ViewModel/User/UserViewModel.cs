/*
 * Two user shapes share username, password and a nested PersonViewModel. UserViewModel adds a
 * UserTypeViewModel type, which CreateUserViewModel lacks.
 */
using System;

namespace DravaZo.Services.ViewModel
{
    public class CreateUserViewModel
    {
        public Guid Id { get; set; }
        public string username { get; set; }
        public string password { get; set; }

        /// <summary>
        /// Has no initializer, so it is null unless the caller sets it.
        /// </summary>
        public PersonViewModel person { get; set; }
    }

    public class UserViewModel
    {
        public Guid Id { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        public UserTypeViewModel type { get; set; }

        public PersonViewModel person { get; set; }
    }
}
