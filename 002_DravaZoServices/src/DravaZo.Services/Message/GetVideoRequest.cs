/*
 * Names the video Guid that IVideoService.GetVideo looks up.
 */
using System;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetVideoRequest
    {
        public Guid videoid { get; set; }
    }
}
