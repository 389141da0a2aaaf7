/*
 * Returned by INewsService.GetNewsList as a list of NewsViewModel items.
 */
using System.Collections.Generic;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetNewsListResponse
    {
        public IList<NewsViewModel> news { get; set; }
    }
}
