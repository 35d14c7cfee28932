using System;

namespace QueuingSystem.Common.Entity
{
    /// <summary>
    /// One call message, received as JSON from the queuing system.
    /// </summary>
    public class LedMessage
    {
        public LedMessage(string windowNo, string ticketNo, string statusText)
        {
            WindowNo = windowNo;
            TicketNo = ticketNo;
            StatusText = statusText;
        }

        public string WindowNo { get; set; }
        public string TicketNo { get; set; }
        // The text shown on the screen.
        public string StatusText { get; set; }
        // Local arrival time, set by the receiver.
        public DateTime Received { get; set; }
    }
}
