/*
 * Carries the user view model that IUserService.UpdateUser receives.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class UpdateUserRequest
    {
        public UserViewModel user { get; set; }
    }
}
