/*
 * Holds a person's first and last name, document, email and the Guid of the user account it
 * belongs to.
 */
using System;

namespace DravaZo.Services.ViewModel
{
    public class PersonViewModel
    {
        public Guid Id { get; set; }
        public string name { get; set; }
        public string lastname { get; set; }
        public string document { get; set; }
        public string email { get; set; }
        public Guid userId { get; set; }
    }
}
