/*
 * Returned by IUserService.GetUser, exposing one user view model.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetUserResponse
    {
        public UserViewModel user { get; set; }
    }
}
