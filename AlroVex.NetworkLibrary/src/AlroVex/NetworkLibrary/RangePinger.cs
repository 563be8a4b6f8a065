using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace AlroVex.NetworkLibrary
{
    public class RangePinger
    {
        private TestingAdressDeligate _delegate;
        private Form _form;
        bool _aborted;
        Thread _thread;
        private TestingAdressDeligate _testingAddress;
        private TestingAdressDeligate _addressFounded;
        private EventHandler _scanningHasFinished;

        private List<IPAddress> _foundedAddresses = new List<IPAddress>();
        public RangePinger(Form form)
        {
            _aborted = false;
            _form = form;
            _delegate = new TestingAdressDeligate(AfterAdding);

        }

        public RangePinger(Form form, IPAddress startAddress, IPAddress finishAddress)
            : this(form)
        {
            StartAddress = startAddress;
            FinishAddress = finishAddress;
        }

        private IPAddress _startAddress;

        public IPAddress StartAddress
        {
            get { return _startAddress; }
            set { _startAddress = value; }
        }
        private IPAddress _finishAddress;

        public IPAddress FinishAddress
        {
            get { return _finishAddress; }
            set { _finishAddress = value; }
        }
        
        /// <summary>
        /// Если сканирование диапазона было прервано, то
        /// будет возвращено <see cref="Boolean"/> значение true, в
        /// противном случае false.
        /// </summary>
        public bool Aborted
        {
            get { return _aborted; }
        } 

        /// <summary>
        /// True on a scanning thread whose scan was aborted, or that a newer scan has replaced.
        /// </summary>
        bool Stopped
        {
            get { return _aborted || _thread != Thread.CurrentThread; }
        }

        /// <summary>
        /// Возвращает результат сканирования диапазона <see cref="System.Net.IPAddress"/>.
        /// </summary>
        public List<IPAddress> FoundedAddresses
        {
            get { return _foundedAddresses; }
        } 

        public event TestingAdressDeligate TestingAddress
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _testingAddress += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _testingAddress -= value;
            }
        }

        public event TestingAdressDeligate AddressFounded
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _addressFounded += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _addressFounded -= value;
            }
        }

        public event EventHandler ScanningHasFinished
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _scanningHasFinished += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _scanningHasFinished -= value;
            }
        }

        /// <summary>
        /// Прерывает текущую операцию сканирования.
        /// </summary>
        public void Abort()
        {
            _aborted = true;
        }

        /// <summary>
        /// Запускает операцую сканирования диапазона адресов: <see cref="StartAddress"/> -
        /// <see cref="FinishAddress"/>, в результате будет сгенерировано событие 
        /// <see cref="ScanningHasFinished"/>.
        /// </summary>
        public void StartScanning()
        {
            // Resets state before the new thread starts, so results and the abort flag from a
            // previous run do not leak into this one; a previous thread still running sees that it
            // is no longer the current one and stops.
            _aborted = false;
            _foundedAddresses.Clear();
            Thread thread = new Thread(new ThreadStart(ThreadFunc));
            _thread = thread;
            thread.IsBackground = true;
            thread.Start();
        }

        void AfterAdding(object sender, AddressPingEventArgs address)
        {
            ((RangePinger)sender)._foundedAddresses.Add(address.Address);
        }

        void ThreadFunc()
        {
            IPAddress currentAddress = StartAddress;
            Ping ping = new Ping();
            // FinishAddress is exclusive: the loop stops on reaching it without pinging it. If the
            // finish address is never reached by increments, the loop only ends on Abort.
            while ((!currentAddress.Equals(FinishAddress)) && !Stopped)
            {
                // Invoke runs the handler on the form's thread and blocks until it returns.
                // Stopped is checked again so no progress is reported after Abort.
                if (_testingAddress != null && !Stopped)
                    _form.Invoke(_testingAddress, this, new AddressPingEventArgs(currentAddress));
                
                // Waits up to 2000 ms per address, so a range of 254 silent hosts takes about 8.5
                // minutes.
                PingReply reply = ping.Send(currentAddress, 2000);
                // A scan started during the ping owns the list now.
                if (reply.Status == IPStatus.Success && _thread == Thread.CurrentThread)
                {
                    _foundedAddresses.Add(currentAddress);
                    // This event is raised on the scanning thread, not marshalled through the
                    // form, so handlers must not touch controls directly.
                    if (_addressFounded != null)
                        _addressFounded(this, new AddressPingEventArgs(currentAddress));
                }
                currentAddress = IncAddress(currentAddress);
            }
            ping.Dispose();
            // No completion event is raised after Abort, so callers must not wait on it to detect
            // an aborted scan.
            if (_scanningHasFinished != null && !Stopped)
                _form.Invoke(_scanningHasFinished, this, new EventArgs());
        }

        public static IPAddress IncAddress(IPAddress address)
        {
            byte[] bytes = address.GetAddressBytes();
            for (int i = bytes.Length - 1; i > 0; i--)
            {
                if (bytes[i] < 255)
                {
                    ++bytes[i];
                    break;
                }
                else
                    bytes[i] = (byte)((i == bytes.Length - 1) ? 1 : 0);
            }
            return new IPAddress(bytes);

        }
    }
}
