/*
 * Returned by IPersonService.AddPerson, exposing only a person view model.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class AddPersonResponse
    {
        public PersonViewModel person { get; set; }
    }
}
