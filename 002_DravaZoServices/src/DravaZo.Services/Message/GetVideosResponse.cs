/*
 * Returned by IVideoService.GetVideos as a list of VideoViewModel items.
 */
using System.Collections.Generic;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetVideosResponse
    {
        public IList<VideoViewModel> videos { get; set; }
    }
}
