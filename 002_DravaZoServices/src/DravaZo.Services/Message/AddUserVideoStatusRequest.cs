/*
 * Carries an integer progress value together with the video and user Guids.
 */
using DravaZo.Services.ViewModel;
using System;

namespace DravaZo.Services.Message
{
    public class AddUserVideoStatusRequest
    {
        public int progress { get; set; }
        public Guid VideoId { get; set; }
        public Guid UserId { get; set; }
    }
}
