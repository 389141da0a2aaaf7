/*
 * Returned by IPersonService.GetPerson, exposing one person view model.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetPersonResponse
    {
        public PersonViewModel person { get; set; }
    }
}
