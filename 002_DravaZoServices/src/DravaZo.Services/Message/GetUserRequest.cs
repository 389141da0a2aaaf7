/*
 * Names the user Guid that IUserService.GetUser looks up.
 */
using System;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetUserRequest
    {
        public GetUserRequest() { }
        public Guid userid { get; set; }

    }
}
