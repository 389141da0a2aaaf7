/*
 * Returned by GetEspecialists as a list of EspecialistViewModel items.
 */
using System.Collections.Generic;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetEspecialistsResponse
    {
        public IList<EspecialistViewModel> especialists { get; set; }
    }
}
