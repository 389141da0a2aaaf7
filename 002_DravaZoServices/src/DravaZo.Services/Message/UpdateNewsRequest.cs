/*
 * Carries the news view model that INewsService.UpdateNews receives.
 */
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class UpdateNewsRequest
    {
        public NewsViewModel news { get; set; }
    }
}
