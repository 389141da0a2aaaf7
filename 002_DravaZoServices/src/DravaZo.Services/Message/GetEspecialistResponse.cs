/*
 * Returned by IEspecialistService.GetEspecialist, exposing one especialist view model.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetEspecialistResponse
    {
        public EspecialistViewModel especialist { get; set; }
    }
}
