/*
 * Declares add, list, get, remove and update for videos, each one request message in and one
 * response out.
 */
using DravaZo.Services.Message;

namespace DravaZo.Services.Interfaces
{
    public interface IVideoService
    {
        AddVideoResponse AddVideo(AddVideoRequest request);
        GetVideosResponse GetVideos(GetVideosRequest request);
        GetVideoResponse GetVideo(GetVideoRequest request);
        RemoveVideoResponse RemoveVideo(RemoveVideoRequest request);
        UpdateVideoResponse UpdateVideo(UpdateVideoRequest request);
    }
}
