/*
 * Opens the default mail client's new-message window, filled through MapiMailMessage with one
 * recipient, a subject, a body and either one attached file path or a list of them.
 */
using System.Collections.Generic;

namespace CALVITOR.Base.Helpers
{
    public static class EmailHelper
    {
        public static void SendMailWithDefaultClient(string sendTo, string subject, string body, string attach)
        {
            var maim = new MapiMailMessage(subject, body);
            // A null or empty address becomes a single space, so the message always carries
            // exactly one recipient.
            maim.Recipients.Add(string.IsNullOrEmpty(sendTo) ? " " : sendTo);
            maim.Files.Add(attach);

            maim.ShowDialog();
        }
        public static void SendMailWithDefaultClient(string sendTo, string subject, string body, List<string> attachs)
        {
            var maim = new MapiMailMessage(subject, body);
            maim.Recipients.Add(string.IsNullOrEmpty(sendTo) ? " " : sendTo);
            // Paths are added in list order; attachs must not be null, because ForEach is called
            // on it directly.
            attachs.ForEach(x => { maim.Files.Add(x); });

            maim.ShowDialog();
        }
    }
}
