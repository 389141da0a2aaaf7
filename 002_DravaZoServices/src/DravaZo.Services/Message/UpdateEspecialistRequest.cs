/*
 * Carries the especialist view model that UpdateEspecialist receives.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class UpdateEspecialistRequest
    {
        public EspecialistViewModel especialist { get; set; }
    }
}
