/*
 * An immutable record of one log row. The constructor stores six values, and read-only properties
 * return them, so an entry cannot change after creation. The values map one-to-one, in order, onto
 * the columns of the MonitorLog table that MonitorLogDatabase writes and reads.
 */
using System;

namespace AlroVex.SelveNia.Classes
{
    /// <summary>
    /// One row of the monitor log: the result of one check of a network item.
    /// </summary>
    public class MonitorLogEntry
    {
        private DateTime _date;
        private string _statusName;
        private string _hostName;
        private string _hostAddress;
        private string _testerName;
        private string _statusDescription;

        public MonitorLogEntry(DateTime date, string statusName, string hostName, string hostAddress,
                               string testerName, string statusDescription)
        {
            _date = date;
            _statusName = statusName;
            _hostName = hostName;
            _hostAddress = hostAddress;
            _testerName = testerName;
            _statusDescription = statusDescription;
        }

        /// <summary>
        /// An entry read back from the database has a date rebuilt from ticks, with Kind
        /// Unspecified.
        /// </summary>
        public DateTime Date
        {
            get { return _date; }
        }

        public string StatusName
        {
            get { return _statusName; }
        }

        public string HostName
        {
            get { return _hostName; }
        }

        public string HostAddress
        {
            get { return _hostAddress; }
        }

        public string TesterName
        {
            get { return _testerName; }
        }

        public string StatusDescription
        {
            get { return _statusDescription; }
        }
    }
}
