/*
 * Returned by RemoveEspecialist as a single boolean status flag.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class DeleteEspecialistResponse
    {
        public bool status { get; set; }
    }
}
