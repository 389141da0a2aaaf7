/*
 * Holds one boolean status as a user video status response.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class AddUserVideoStatusResponse
    {
        public bool status { get; set; }
    }
}
