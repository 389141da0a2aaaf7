/*
 * Describes one video file entry by string id, url, file name and status.
 */
namespace DravaZo.Services.ViewModel
{
    public class FileSambatech
    {
        public string id { get; set; }
        public string url { get; set; }
        public string fileName { get; set; }
        public string status { get; set; }
    }
}
