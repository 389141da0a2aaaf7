/*
 * Models a login account with a username, a password, a UserType and the user's personality
 * answers.
 */
using System;
using DravaZo.Infrastructure;
using System.ComponentModel;
using System.Collections.Generic;


namespace DravaZo.Model
{
    public class User : ModelBase<Guid>
    {
        /// <summary>
        /// Declared with new, so it hides any inherited member named Id; code that uses the object
        /// through its base type reaches that member instead.
        /// </summary>
        [Description("Id")]
        public new Guid Id { get; set; }

        [Description("username")]
        public string username { get; set; }

        [Description("password")]
        public string password { get; set; }
        
        [Description("type")]
        public UserType type { get; set; }
        
        [Description("answers")]
        public virtual List<UserAnswer> answers {get; set; }

        public override bool Validate()
        {
            return true;
        }
    }
    
    public enum UserType 
    {
        /// <summary>
        /// Admin is the first member, so a User whose type is never set has type Admin.
        /// </summary>
        Admin, Escolete, Embaixadora, comum
    }
}
