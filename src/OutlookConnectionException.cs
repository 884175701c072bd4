/*
 * Signals that Outlook can't be reached, with the COM error inside.
 */
using System;

namespace gSyncing
{
    public class OutlookConnectionException : Exception
    {
        public OutlookConnectionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
