/*
 * Defines thumbnail and file shapes. ThumbSambatech and ThumbViewModel hold the same four
 * properties declared in a different order. FileViewModel matches FileSambatech property for
 * property, so values can move between each pair by matching names.
 */
namespace DravaZo.Services.ViewModel
{
    public class ThumbSambatech
    {
        public int height { get; set; }
        public int width { get; set; }
        public string url { get; set; }
        public string status { get; set; }
    }

    public class FileViewModel
    {
        public string id { get; set; }
        public string url { get; set; }
        public string fileName { get; set; }
        public string status { get; set; }
    }

    public class ThumbViewModel
    {
        public string url { get; set; }
        public int height { get; set; }
        public int width { get; set; }
        /// <summary>
        /// Status is a free string here, with no set of allowed values enforced.
        /// </summary>
        public string status { get; set; }
        
    }
}
