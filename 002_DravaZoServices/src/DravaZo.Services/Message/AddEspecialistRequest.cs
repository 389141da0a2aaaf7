/*
 * Carries the especialist view model that IEspecialistService.AddEspecialist receives.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class AddEspecialistRequest
    {
        public EspecialistViewModel especialist { get; set; }
    }
}
