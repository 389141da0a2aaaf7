/*
 * Holds an Especialist's name, image and charge alongside its Guid Id.
 */
using System;

namespace DravaZo.Services.ViewModel
{
    public class EspecialistViewModel
    {
        public Guid Id { get; set; }
        public string name { get; set; }
        public string image { get; set; }
        public string charge { get; set; }
    }
}
