/*
 * Names the person Guid that IPersonService.GetPerson looks up.
 */
using System;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Message
{
    public class GetPersonRequest
    {
        public Guid personid { get; set; }
    }
}
