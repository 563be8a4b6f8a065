/*
 * Lists Windows network resources through the mpr.dll enumeration calls on a background thread and
 * raises events on the owner form's thread. UpdateNetworkItems resets the state, clears the shared
 * list and starts a worker whose thread is recorded in _thread. The worker turns each resource
 * that has a remote name into an item, adds it to the list and raises AddressFounded.
 * ScanningHasFinished is raised at the end, including after an open failure, unless the worker was
 * aborted or replaced. Form.Invoke blocks the worker until each handler has run on the form's
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using AlroVex.NetworkLibrary.Win32;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace AlroVex.NetworkLibrary
{
    public delegate void NetworkNeighborhoodItemDeligate(object sender, NetworkNeighborhoodEventArgs neighborhoodItem);
    /// <summary>
    /// Wraps the item passed to AddressFounded handlers; the worker never reads the item back, so a
    /// handler that replaces it has no effect on the scan.
    /// </summary>
    public class NetworkNeighborhoodEventArgs
    {
        private NetworkNeighborhoodItem _item;

        public NetworkNeighborhoodEventArgs(NetworkNeighborhoodItem item)
        {
            Item = item;
        }

        public NetworkNeighborhoodItem Item
        {
            get { return _item; }
            set { _item = value; }
        }
}
    public class NetworkNeighborhood
    {
        /// <summary>
        /// The same list instance is returned by FoundedList, filled by the worker and cleared by
        /// each UpdateNetworkItems call.
        /// </summary>
        private List<NetworkNeighborhoodItem> _items =
            new List<NetworkNeighborhoodItem>();
        /// <summary>
        /// Every event is raised through this form's Invoke, so handlers run on its UI thread.
        /// </summary>
        private Form _form;
        bool _aborted;
        /// <summary>
        /// The most recently started worker; Stopped compares against it, so older workers end at
        /// their next check.
        /// </summary>
        Thread _thread;
        private NetworkNeighborhoodItemDeligate _addressFounded;
        private EventHandler _scanningHasFinished;

        public NetworkNeighborhood(Form form)
        {
            _form = form;
        }

        /// <summary>
        /// True from Abort until the next UpdateNetworkItems call; it does not show whether the
        /// worker has already exited.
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

        public List<NetworkNeighborhoodItem> FoundedList
        {
            get { return _items; }
        }

        public event NetworkNeighborhoodItemDeligate AddressFounded
        {
            // Synchronized locks on this instance while the handler delegate is combined or
            // removed.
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
        /// Only sets the flag; a WNetEnumResource call or handler Invoke already in progress
        /// finishes before the worker sees it.
        /// </summary>
        public void Abort()
        {
            _aborted = true;
        }

        public void UpdateNetworkItems()
        {
            // Clears previous results before the worker starts, because the same list is exposed
            // through FoundedList; a previous worker still running sees that it is no longer the
            // current one and stops.
            _aborted = false;
            _items.Clear();
            Thread thread = new Thread(new ThreadStart(ThreadFunc));
            _thread = thread;
            thread.IsBackground = true;
            thread.Start();
        }

        void ThreadFunc()
        {
            int result;
            IntPtr handle;
            // Context scope with a null parent resource enumerates the caller's own network
            // context; the returned handle must be closed with WNetCloseEnum.
            result = MprDll.WNetOpenEnum(WNetRscScope.Context,
            WNetRscType.Any,
            WNetRscUsage.Any,
            null,
            out handle);

            // The buffer is not allocated yet, so only the finish event is needed here.
            if (result != 0)
            {
                if(_scanningHasFinished != null && !Stopped)
                    _form.Invoke(_scanningHasFinished, this, new EventArgs());
                return;
            }

            int count;
            int bufferSize = 16384;
            IntPtr buffer = Marshal.AllocHGlobal(bufferSize);

            Type rsrcType = typeof(NETRESOURCE);
            int structSize = Marshal.SizeOf(rsrcType);

            // Abort ends the enumeration; it falls through to the shared cleanup below.
            while (!Stopped)
            {
                // A count of -1 asks for as many entries as fit, and the call writes back into
                // both count and size, so each batch starts again from the full 16 KB.
                count = -1;
                bufferSize = 16384;
                result = MprDll.WNetEnumResource(handle, ref count, buffer, ref bufferSize);
                if (result == Win32Consts.ERROR_NO_MORE_ITEMS)
                    break;

                // Any other error or an empty batch ends the scan, and the same cleanup and finish
                // event run before returning.
                if (result != 0 || count < 1)
                {
                    Marshal.FreeHGlobal(buffer);
                    MprDll.WNetCloseEnum(handle);
                    if (_scanningHasFinished != null && !Stopped)
                        _form.Invoke(_scanningHasFinished, this, new EventArgs());
                    return;
                }
                // Entries lie back to back in the buffer, so each one is read at buffer plus i
                // times structSize.
                long offset = (long)buffer;
                for (int i = 0; i < count && !Stopped; ++i)
                {
                    NETRESOURCE rsr =
                        (NETRESOURCE)Marshal.PtrToStructure((IntPtr)offset, rsrcType);
                    // Entries without a remote name are skipped but still advance the offset.
                    if (rsr.RemoteName == null)
                    {
                        offset += structSize;
                        continue;
                    }
                    NetworkNeighborhoodItem item = new NetworkNeighborhoodItem();
                    item.Comment = rsr.Comment;
                    item.LocalName = rsr.LocalName;
                    item.Provider = rsr.Provider;
                    // Drops the first two characters, so "\\SERVER" is stored as "SERVER".
                    item.RemoteName = rsr.RemoteName.Substring(2);
                    // Both enums number the same display types 0 to 11, so the cast keeps the
                    // meaning; for example, 2 stays Server.
                    item.ResourseType = (ResourseTypeEnum)rsr.Display;
                    // The item is added before the event, so handlers already find it in
                    // FoundedList.
                    _items.Add(item);
                    offset += structSize;
                    if (_addressFounded != null && !Stopped)
                        _form.Invoke(_addressFounded, this, new NetworkNeighborhoodEventArgs(item));


                }
            }
            // Reached when enumeration runs out of items or the worker is stopped.
            Marshal.FreeHGlobal(buffer);
            result = MprDll.WNetCloseEnum(handle);
            if (_scanningHasFinished != null && !Stopped)
                _form.Invoke(_scanningHasFinished, this, new EventArgs());
        }
    }
}
