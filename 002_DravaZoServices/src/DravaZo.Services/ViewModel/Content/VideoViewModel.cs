/*
 * Defines two video shapes. VideoSambatech uses a string id and the ThumbSambatech and
 * FileSambatech list types. VideoViewModel has a Guid Id, links to a course through courseId and
 * keeps a string sambatech_id beside it. Its files and thumbs use FileViewModel and
 * ThumbViewModel, which carry the same fields under other type names.
 */
using System;
using System.Collections.Generic;

namespace DravaZo.Services.ViewModel
{
    public class VideoSambatech
    {
        public string id { get; set; }
        public string title { get; set; }
        public string status { get; set; }
        public List<ThumbSambatech> thumbs { get; set; }
        public List<FileSambatech> files { get; set; }
    }

    public class VideoViewModel
    {
        public Guid Id { get; set; }
        public string name { get; set; }
        public string url { get; set; }
        public int views { get; set; }
        public string sambatech_id { get; set; }
        public Guid courseId { get; set; }
        /// <summary>
        /// A single thumb url kept apart from the thumbs list, and nothing here keeps the two in
        /// step.
        /// </summary>
        public string thumb { get; set; }
        public List<FileViewModel> files { get; set; }
        public List<ThumbViewModel> thumbs { get; set; }
    }
}
