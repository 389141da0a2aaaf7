/*
 * Carries a news item's title and body, with Portuguese display labels for form rendering.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DravaZo.Services.ViewModel
{
    public class NewsViewModel  
    {
        public Guid Id { get; set; }
        
        [Display(Name = "Titulo")]
        public string title { get; set; }

        [Display(Name = "Conteúdo")]
        [DataType(DataType.MultilineText)]
        public string body { get; set; }
    }
}
