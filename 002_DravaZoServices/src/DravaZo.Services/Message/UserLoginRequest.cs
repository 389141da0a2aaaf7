/*
 * Carries the username and password strings that IUserService.UserLogin receives.
 */
using DravaZo.Infrastructure;
using DravaZo.Model;

namespace DravaZo.Services.Message
{
    public class UserLoginRequest
    {
        public string username { get; set; }
        public string password { get; set; }
    }
}
