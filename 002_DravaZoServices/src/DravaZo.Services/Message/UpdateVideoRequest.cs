/*
 * Carries the video view model that IVideoService.UpdateVideo receives.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class UpdateVideoRequest
    {
        public VideoViewModel video { get; set; }
    }
}
