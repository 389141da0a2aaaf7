/*
 * Names the news Guid that INewsService.GetNews looks up.
 */
using System;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetNewsRequest
    {
        public Guid newsid { get; set; }
    }
}
