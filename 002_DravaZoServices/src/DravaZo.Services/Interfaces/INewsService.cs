/*
 * Declares add, list, get, remove and update for news items, each as one request message in and
 * one response out.
 */
using DravaZo.Services.Message;

namespace DravaZo.Services.Interfaces
{
    public interface INewsService
    {
        AddNewsResponse AddNews(AddNewsRequest request);
        GetNewsListResponse GetNewsList(GetNewsListRequest request);
        GetNewsResponse GetNews(GetNewsRequest request);
        RemoveNewsResponse RemoveNews(RemoveNewsRequest request);
        UpdateNewsResponse UpdateNews(UpdateNewsRequest request);
    }
}
