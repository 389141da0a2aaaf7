/*
 * Returned by IVideoService.UpdateVideo, exposing a video view model.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class UpdateVideoResponse
    {
        public VideoViewModel video { get; set; }
    }
}
