/*
 * Holds a postal address as a Guid-keyed model in which every property carries a Description
 * attribute; Validate accepts any state.
 */
using System;
using DravaZo.Infrastructure;
using System.ComponentModel;


namespace DravaZo.Model
{
    public class Address : ModelBase<Guid>
    {
        [Description("title")]
        public string title { get; set; }

        [Description("street")]
        public string street { get; set; }

        [Description("postalcode")]
        public string postalcode { get; set; }

        /// <summary>
        /// Stored as an int, so an unset number reads as 0 and house numbers with letters cannot be
        /// held.
        /// </summary>
        [Description("number")]
        public int number { get; set; }

        [Description("neighborhood")]
        public string neighborhood { get; set; }

        [Description("state")]
        public string state { get; set; }

        [Description("city")]
        public string city { get; set; }

        public override bool Validate()
        {
            return true;
        }
    }
}
