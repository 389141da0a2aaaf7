/*
 * Models a titled message sent from one User to another, holding both users as direct references
 * with no separate id properties; Validate accepts any state.
 */
using System;
using DravaZo.Infrastructure;
using System.ComponentModel;  


namespace DravaZo.Model
{
        public class Message : ModelBase<Guid>
    {
        [Description("title")]
        public string title { get; set; }

        [Description("message")]
        public string message { get; set; }

        [Description("from")]
        public User from { get; set; }

        [Description("to")]
        public User to { get; set; }
        
        public override bool Validate()
        {
            return true;
        }
    }
}
