/*
 * Names the especialist Guid passed to IEspecialistService.RemoveEspecialist.
 */
using System;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class DeleteEspecialistRequest
    {
        public Guid especialistId { get; set; }
    }
}
