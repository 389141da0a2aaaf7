/*
 * Declares user add, list, get, remove and update, plus UserLogin, which takes a username and
 * password and returns a user view model.
 */
using DravaZo.Services.Message;

namespace DravaZo.Services.Interfaces
{
    public interface IUserService
    {
        AddUserResponse AddUser(AddUserRequest request);
        GetUsersResponse GetUsers(GetUsersRequest request);
        GetUserResponse GetUser(GetUserRequest request);
        RemoveUserResponse RemoveUser(RemoveUserRequest request);
        UpdateUserResponse UpdateUser(UpdateUserRequest request);
        UserLoginResponse UserLogin(UserLoginRequest request);
    }
}
