/*
 * Returned by INewsService.GetNews, exposing one news view model.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetNewsResponse
    {
        public NewsViewModel news { get; set; }
    }
}
