/*
 * Models a person's profile, including contact data, pictures and a collection of addresses, and
 * links it to the owning User through userId and the user property; Validate always returns true,
 * so no field is checked, including cpf and email.
 */
using System;
using DravaZo.Infrastructure;
using System.ComponentModel;
using System.Collections.Generic;

namespace DravaZo.Model
{
    /// <summary>
    /// Male is the first member, so an unset genre reads as Male rather than NotDefined.
    /// </summary>
    public enum PersonGenre{
        Male, Female, NotDefined
    }
    
    public class Person : ModelBase<Guid>
    {
        [Description("name")]
        public string name { get; set; }

        [Description("lastname")]
        public string lastname { get; set; }

        [Description("cpf")]
        public string cpf { get; set; }
        
        [Description("genre")]
        public PersonGenre genre { get;set; }
        
        [Description("haveBusiness")]
        public bool haveBusiness { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset birthday is DateTime.MinValue, not null.
        /// </summary>
        [Description("birthday")]
        public DateTime birthday { get; set; }

        [Description("phonenumber")]
        public string phonenumber { get; set; }

        [Description("email")]
        public string email { get; set; }
        
        [Description("profilePicture")]
        public string profilePicture { get; set; }

        [Description("profileCover")]
        public string profileCover { get; set; }

        [Description("address")]
        public virtual ICollection<Address> address { get; set; }
                
        [Description("userId")]
        public Guid userId { get; set; }   
        public virtual User user { get; set; }


        public override bool Validate()
        {
            return true;
        }
    }
}
