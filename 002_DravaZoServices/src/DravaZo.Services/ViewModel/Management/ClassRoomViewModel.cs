/*
 * Class room form model holding only a Guid Id and a name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DravaZo.Services.ViewModel
{
    public class ClassRoomViewModel
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Required makes model validation reject a null, empty or whitespace-only name.
        /// </summary>
        [Required]
        [Display(Name = "Nome")]
        public string name { get; set; }

    }
}
