/*
 * Names the user Guid passed to IUserService.RemoveUser.
 */
using System;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class RemoveUserRequest
    {
        public Guid userid { get; set; }
    }
}
