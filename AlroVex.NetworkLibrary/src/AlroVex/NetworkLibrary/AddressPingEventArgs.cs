/*
 * Carries the IP address an address-scanning event reports, and declares the handler signature
 * those events use; the setter accepts any value.
 */
using System;
using System.Net;

namespace AlroVex.NetworkLibrary
{
    public delegate void TestingAdressDeligate(object sender, AddressPingEventArgs address);

    public class AddressPingEventArgs : EventArgs
    {
        private IPAddress _address;

        public AddressPingEventArgs(IPAddress address)
        {
            Address = address;
        }

        public IPAddress Address
        {
            get { return _address; }
            set { _address = value; }
        }
    }
}
