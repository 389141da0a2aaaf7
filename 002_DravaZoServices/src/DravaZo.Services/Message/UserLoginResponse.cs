/*
 * Returned by IUserService.UserLogin, exposing a user view model.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class UserLoginResponse
    {
        public UserViewModel user { get; set; }
    }
}
