/*
 * Models a discussion thread with a title, an opening message and a list of EscoleteTalkComment
 * replies; Validate always returns true, so no field is required.
 */
using System;
using DravaZo.Infrastructure;
using System.ComponentModel;
using System.Collections.Generic;


namespace DravaZo.Model
{
    public class EscoleteTalk : ModelBase<Guid>
    {
        [Description("title")]
        public string title { get; set; }

        [Description("message")]
        public string message { get; set; }
        
        [Description("comments")]
        public List<EscoleteTalkComment> comments { get; set; }

        public override bool Validate()
        {
            return true;
        }
    }
}
