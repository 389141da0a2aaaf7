/*
 * Marks a Video as a favorite of a User, holding each as a Guid id plus a navigation property;
 * Validate always returns true.
 */
using System;
using DravaZo.Infrastructure;
using System.ComponentModel;

namespace DravaZo.Model
{
    public class UserVideoFavorite : ModelBase<Guid>
    {
        [Description("UserId")]
        public Guid UserId {get;set;}
        public User user {get; set;}
        
        [Description("VideoId")]
        public Guid VideoId {get;set;}
        public Video video {get; set;}

        public override bool Validate()
        {
            return true;
        }
    }
}
