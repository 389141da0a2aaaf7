/*
 * Returned by IVideoService.GetVideo, exposing one video view model.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetVideoResponse
    {
        public VideoViewModel video { get; set; }
    }
}
