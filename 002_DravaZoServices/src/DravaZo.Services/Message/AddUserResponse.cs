/*
 * Returned by IUserService.AddUser, exposing a User view model property.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class AddUserResponse
    {
        public AddUserResponse()
        {
        }

        public UserViewModel User { get; set; }

    }

    
}
