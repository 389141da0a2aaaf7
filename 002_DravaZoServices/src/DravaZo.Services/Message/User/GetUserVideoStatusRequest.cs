/*
 * Defines an empty request type in the Message.User namespace.
 */
namespace DravaZo.Services.Message.User
{
    public class GetUserVideoStatusRequest
    {
    }
}
