/*
 * Wraps a CreateUserViewModel as the input to IUserService.AddUser.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class AddUserRequest
    {
        public CreateUserViewModel model { get; set; }
    }
}
