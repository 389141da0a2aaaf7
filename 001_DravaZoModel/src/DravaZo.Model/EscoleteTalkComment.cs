/*
 * Models one reply in an EscoleteTalk thread, tied to its author by UserId and the user property.
 */
using System;
using DravaZo.Infrastructure;
using System.ComponentModel;


namespace DravaZo.Model
{
    public class EscoleteTalkComment : ModelBase<Guid>
    {
        [Description("UserId")]
        public Guid UserId { get; set; }
        
        [Description("user")]
        public User user {get; set;}

        /// <summary>
        /// The Description attribute reads "comment" while the property is named message.
        /// </summary>
        [Description("comment")]
        public string message { get; set; }

        public override bool Validate()
        {
            return true;
        }
    }
}
