/*
 * Carries the person view model that IPersonService.UpdatePerson receives.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class UpdatePersonRequest
    {
        public PersonViewModel person { get; set; }
    }
}
