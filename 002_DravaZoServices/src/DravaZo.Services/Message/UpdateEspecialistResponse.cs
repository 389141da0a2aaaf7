/*
 * Returned by UpdateEspecialist, exposing an especialist view model.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class UpdateEspecialistResponse
    {
        public EspecialistViewModel especialist { get; set; }
    }
}
