/*
 * Keeps one shared link to Outlook: Connect creates the Outlook application and takes its MAPI
 * session, and Disconnect drops both. A COM failure in Connect is rethrown as
 * OutlookConnectionException, and Session keeps whatever value it had before.
 */
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Outlook;

namespace gSyncing
{
    public class OutlookConnection
    {
        public static readonly OutlookConnection Instance = new OutlookConnection();

        private Application _application;

        // The MAPI session of the connected Outlook, null while disconnected.
        public NameSpace Session { get; private set; }

        public void Connect()
        {
            try
            {
                _application = new Application();
                Session = _application.GetNamespace("MAPI");
            }
            catch (COMException ex)
            {
                throw new OutlookConnectionException("Outlook can't be reached.", ex);
            }
        }

        public void Disconnect()
        {
            // Only the references are dropped; nothing here calls Quit on Outlook.
            Session = null;
            _application = null;
        }
    }
}
