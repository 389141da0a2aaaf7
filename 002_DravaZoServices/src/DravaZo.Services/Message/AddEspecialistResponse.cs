/*
 * Returned by IEspecialistService.AddEspecialist, exposing an especialist view model.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class AddEspecialistResponse
    {
        public EspecialistViewModel especialist { get; set; }
    }
}
