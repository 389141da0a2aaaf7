/*
 * Returned by IVideoService.AddVideo, exposing a video view model.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class AddVideoResponse
    {
        public VideoViewModel video { get; set; }
    }
}
