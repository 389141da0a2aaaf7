/*
 * Returned by IUserService.RemoveUser as a single boolean success flag.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class RemoveUserResponse
    {
        public bool success { get; set; }
    }
}
