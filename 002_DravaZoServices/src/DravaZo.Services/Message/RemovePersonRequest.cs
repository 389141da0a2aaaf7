/*
 * Names the person Guid passed to IPersonService.RemovePerson.
 */
using System;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class RemovePersonRequest
    {
        public Guid personid { get; set; }
    }
}
