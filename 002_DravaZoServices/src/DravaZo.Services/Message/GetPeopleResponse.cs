/*
 * Returned by IPersonService.GetPeople as a list of PersonViewModel items.
 */
using System.Collections.Generic;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetPeopleResponse
    {
        public IList<PersonViewModel> people { get; set; }
    }
}
