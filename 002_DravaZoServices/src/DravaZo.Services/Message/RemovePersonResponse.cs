/*
 * Returned by IPersonService.RemovePerson as a single boolean success flag.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class RemovePersonResponse
    {
        public bool success { get; set; }
    }
}
