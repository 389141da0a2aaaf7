/*
 * Returned by IUserService.GetUsers, with its items under the property list.
 */
using System.Collections.Generic;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetUsersResponse
    {
        public IList<UserViewModel> list { get; set; }
    }
}
