/*
 * Returned by IPersonService.UpdatePerson, exposing a person view model.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class UpdatePersonResponse
    {
        public PersonViewModel person { get; set; }
    }
}
