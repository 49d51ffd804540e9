/*
 * Message with text and image bytes; the constructor sets the image to an empty array, so it is
 * not null by default.
 */
using System;
using CALVITOR.CP.Model;

namespace CALVITOR.Model
{
    [Serializable]
    [System.ComponentModel.Description("WELRANO_MESSAGE")]
    public class Message : CALVITORMessage
    {
        public Message()
        {
            this.Image = new byte[0];
        }

        public byte[] Image { get; set; }
        public String MessageText { get; set; }
        /// <summary>
        /// Combines the calendar day of Message_Date with the hour, minute and second of
        /// Message_Hour; milliseconds are dropped, and the setter ignores values.
        /// </summary>
        public DateTime Date { get { return new DateTime(Message_Date.Year, Message_Date.Month, Message_Date.Day, Message_Hour.Hour, Message_Hour.Minute, Message_Hour.Second); } set { } }
    }

}
