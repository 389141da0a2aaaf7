/*
 * Returned by IUserService.UpdateUser, exposing a user view model.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class UpdateUserResponse
    {
        public UserViewModel user { get; set; }
    }
}
