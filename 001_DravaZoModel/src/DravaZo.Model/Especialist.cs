/*
 * Models a specialist profile with name, charge and image strings, each tagged with a Description
 * attribute; Validate returns true whatever the values.
 */
using System;
using DravaZo.Infrastructure;
using System.ComponentModel;  

namespace DravaZo.Model
{
    public class Especialist : ModelBase<Guid>
    {
        [Description("name")]
        public string name { get; set; }
        
        [Description("charge")]
        public string charge { get; set; }
        
        [Description("image")]
        public string image { get; set; }

        public override bool Validate()
        {
            return true;
        }
    }
}
