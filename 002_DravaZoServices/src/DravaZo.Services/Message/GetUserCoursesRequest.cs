/*
 * Declares no properties, so callers pass an empty instance.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetUserCoursesRequest
    {
    }
}
