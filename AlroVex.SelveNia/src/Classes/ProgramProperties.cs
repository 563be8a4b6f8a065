/*
 * Groups the SMTP settings under ProgramProperties. SmtpServer has no setter, so callers, such as
 * the options dialog, change the single SmtpServerProperties instance in place.
 */
namespace AlroVex.SelveNia.Classes
{
    /// <summary>
    /// The program's settings, kept in the registry between runs.
    /// </summary>
    public class ProgramProperties
    {
        private SmtpServerProperties _smtpServer = new SmtpServerProperties();

        /// <summary>
        /// The server that state notices are mailed through.
        /// </summary>
        public SmtpServerProperties SmtpServer
        {
            get { return _smtpServer; }
        }
    }

    public class SmtpServerProperties
    {
        private string _smtpHost = "";
        /// <summary>
        /// The default of 25 is the standard SMTP port. Host, user name and password start as "".
        /// </summary>
        private int _smtpPort = 25;
        private string _smtpUsername = "";
        private string _smtpPassword = "";

        public string SmtpHost
        {
            get { return _smtpHost; }
            set { _smtpHost = value; }
        }

        public int SmtpPort
        {
            get { return _smtpPort; }
            set { _smtpPort = value; }
        }

        public string SmtpUsername
        {
            get { return _smtpUsername; }
            set { _smtpUsername = value; }
        }

        public string SmtpPassword
        {
            get { return _smtpPassword; }
            set { _smtpPassword = value; }
        }
    }
}
