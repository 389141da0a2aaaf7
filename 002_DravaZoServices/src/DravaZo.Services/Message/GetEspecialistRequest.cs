/*
 * Names the especialist Guid that IEspecialistService.GetEspecialist looks up.
 */
using System;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetEspecialistRequest
    {
        public Guid especialistId { get; set; }
    }
}
