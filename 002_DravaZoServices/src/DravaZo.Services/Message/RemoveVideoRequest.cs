/*
 * Names the video Guid passed to IVideoService.RemoveVideo.
 */
using System;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class RemoveVideoRequest
    {
        public Guid videoid { get; set; }
    }
}
