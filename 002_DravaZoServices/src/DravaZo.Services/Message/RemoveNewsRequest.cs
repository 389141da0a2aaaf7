/*
 * Names the news Guid passed to INewsService.RemoveNews.
 */
using System;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class RemoveNewsRequest
    {
        public Guid newsid { get; set; }
    }
}
