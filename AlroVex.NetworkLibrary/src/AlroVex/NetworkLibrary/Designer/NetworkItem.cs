using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Threading;
using System.Xml;
using AlroVex.NetworkLibrary.Designer.Common;

namespace AlroVex.NetworkLibrary.Designer
{
    /// <summary>
    /// One item of a project: a host that is checked by ping, or a group of items.
    /// </summary>
    public class NetworkItem
    {
        private const string TesterName = "Ping";
        // While monitored, the item is checked at once, then at this interval (milliseconds).
        private static int MonitorInterval = 60000;

        private string _name = "";
        private ComponentKind _kind;
        private string _group = "";
        private bool _enabled = true;
        private Point _location;
        private string _address = "";
        private string _email = "";
        private int _state;
        private string _errorDescription = "";
        private bool _monitoring;
        private Timer _timer;

        public event EventHandler<NetworkTesterEventArgs> StateChanged;

        public NetworkItem(ComponentKind kind)
        {
            _kind = kind;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public ComponentKind Kind
        {
            get { return _kind; }
            set { _kind = value; }
        }

        /// <summary>
        /// The Name of the group item this item belongs to, "" for none.
        /// </summary>
        public string Group
        {
            get { return _group; }
            set { _group = value; }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        public Point Location
        {
            get { return _location; }
            set { _location = value; }
        }

        /// <summary>
        /// The host name or IP address that is checked.
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        /// <summary>
        /// Where a notice goes when the state of the monitored item changes, "" for nowhere.
        /// </summary>
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        /// <summary>
        /// 0 when the host is available, 1 when it is not.
        /// </summary>
        public int State
        {
            get { return _state; }
        }

        public string GetStateName()
        {
            return _state == 0 ? "Available" : "Not available";
        }

        /// <summary>
        /// The text of the latest error, "" when there has been none.
        /// </summary>
        public string GetFirstErrorDescription()
        {
            return _errorDescription;
        }

        /// <summary>
        /// Pings the host once, as RangePinger does, records the result and raises StateChanged.
        /// Groups and disabled items are not checked.
        /// </summary>
        public void CheckState()
        {
            if (_kind == ComponentKind.Group || !_enabled)
                return;

            int state = 0;
            string description = "";
            try
            {
                using (Ping ping = new Ping())
                {
                    PingReply reply = ping.Send(_address, 2000);
                    if (reply.Status != IPStatus.Success)
                    {
                        state = 1;
                        description = reply.Status.ToString();
                    }
                }
            }
            catch (Exception e)
            {
                // A name that does not resolve throws; the host is not available.
                state = 1;
                description = (e.InnerException ?? e).Message;
            }

            bool changed = state != _state;
            _state = state;
            if (state != 0)
                _errorDescription = description;
            if (changed && _monitoring && _email != "")
                NetworkHelper.SendStateNotice(this, description);

            if (StateChanged != null)
                StateChanged(this, new NetworkTesterEventArgs(TesterName, state, description));
        }

        public void StartMonitoring()
        {
            if (_monitoring)
                return;
            _monitoring = true;
            _timer = new Timer(delegate { CheckState(); }, null, 0, MonitorInterval);
        }

        public void StopMonitoring()
        {
            if (!_monitoring)
                return;
            _monitoring = false;
            _timer.Dispose();
            _timer = null;
        }

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("NetworkItem");
            writer.WriteAttributeString("Name", _name);
            writer.WriteAttributeString("Kind", _kind.ToString());
            writer.WriteAttributeString("Group", _group);
            writer.WriteAttributeString("Enabled", _enabled.ToString());
            writer.WriteAttributeString("X", _location.X.ToString());
            writer.WriteAttributeString("Y", _location.Y.ToString());
            writer.WriteAttributeString("Address", _address);
            writer.WriteAttributeString("Email", _email);
            writer.WriteAttributeString("State", _state.ToString());
            writer.WriteAttributeString("Error", _errorDescription);
            writer.WriteEndElement();
        }

        internal static NetworkItem ReadXml(XmlElement element)
        {
            NetworkItem item = new NetworkItem((ComponentKind)Enum.Parse(typeof(ComponentKind), element.GetAttribute("Kind")));
            item._name = element.GetAttribute("Name");
            item._group = element.GetAttribute("Group");
            item._enabled = bool.Parse(element.GetAttribute("Enabled"));
            item._location = new Point(int.Parse(element.GetAttribute("X")), int.Parse(element.GetAttribute("Y")));
            item._address = element.GetAttribute("Address");
            item._email = element.GetAttribute("Email");
            item._state = int.Parse(element.GetAttribute("State"));
            item._errorDescription = element.GetAttribute("Error");
            return item;
        }
    }
}
