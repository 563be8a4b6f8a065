using System;

namespace AlroVex.NetworkLibrary.Designer
{
    /// <summary>
    /// What one check of a network item found.
    /// </summary>
    public class NetworkTesterEventArgs : EventArgs
    {
        private string _testerName;
        private int _state;
        private string _description;

        public NetworkTesterEventArgs(string testerName, int state, string description)
        {
            _testerName = testerName;
            _state = state;
            _description = description;
        }

        public string TesterName
        {
            get { return _testerName; }
        }

        /// <summary>
        /// 0 when the host is available, 1 when it is not.
        /// </summary>
        public int State
        {
            get { return _state; }
        }

        public string Description
        {
            get { return _description; }
        }
    }
}
