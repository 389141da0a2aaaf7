/*
 * Carries both a person and a user view model into IPersonService.AddPerson.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class AddPersonRequest
    {
        public PersonViewModel person { get; set; }
        public UserViewModel user { get; set; }
    }
}
