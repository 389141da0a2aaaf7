/*
 * Carries the news view model that INewsService.AddNews receives.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class AddNewsRequest
    {
        public NewsViewModel news { get; set; }
    }
}
