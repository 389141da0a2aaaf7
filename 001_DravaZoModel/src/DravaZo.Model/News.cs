/*
 * Models a news item with a title, body, image and NewsType; Validate always returns true.
 */
using System;
using DravaZo.Infrastructure;
using System.ComponentModel;

namespace DravaZo.Model
{
    /// <summary>
    /// Notification is the first member, so a News whose type is never set counts as a
    /// notification.
    /// </summary>
    public enum NewsType {
        Notification, Warn
    }
    public class News : ModelBase<Guid>
    {
        [Description("title")]
        public string title { get; set; }

        [Description("body")]
        public string body { get; set; }

        [Description("type")]
        public NewsType type { get; set;}

        [Description("image")]
        public string image { get; set; }

        public override bool Validate()
        {
            return true;
        }
    }
}
