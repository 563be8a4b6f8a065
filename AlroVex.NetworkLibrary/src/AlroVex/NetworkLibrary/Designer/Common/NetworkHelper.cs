using System;
using System.Net.Mail;

namespace AlroVex.NetworkLibrary.Designer.Common
{
    public static class NetworkHelper
    {
        private static SmtpClient _defaultSmtpClient = new SmtpClient();

        /// <summary>
        /// The client that state notices are sent through; the program configures it.
        /// </summary>
        public static SmtpClient DefaultSmtpClient
        {
            get { return _defaultSmtpClient; }
        }

        /// <summary>
        /// Mails the item's new state to its notification address. A failed send is dropped, so
        /// that the monitor goes on.
        /// </summary>
        public static void SendStateNotice(NetworkItem item, string description)
        {
            string text = item.Name + " (" + item.Address + "): " + item.GetStateName();
            try
            {
                MailMessage message = new MailMessage(item.Email, item.Email, text, text + "\r\n" + description);
                // One client serves every monitored item, and it sends one message at a time.
                lock (_defaultSmtpClient)
                {
                    _defaultSmtpClient.Send(message);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
