/*
 * Carries the video view model that IVideoService.AddVideo receives.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class AddVideoRequest
    {
        public VideoViewModel video { get; set; }
    }
}
