/*
 * Runs the address scanner and the neighbourhood lister against the loopback range and a temporary
 * hosts file, pumping the message loop until their finish events fire. Both classes report through
 * a form's Invoke, so each test gives them a form with a created handle, and the Ui helpers keep
 * messages flowing. Two tests abort from inside a report and start again at once to check that
 * only the new run goes on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using AlroVex.NetworkLibrary;
using Xunit;

namespace AlroVex.Tests
{
    public class NetworkLibraryTests
    {
        [Fact]
        public void RangePingerFindsTheRangeWithoutTheFinishAddress()
        {
            Form form = Ui.NewForm();
            RangePinger pinger = new RangePinger(form, IPAddress.Parse("127.0.0.1"), IPAddress.Parse("127.0.0.4"));
            List<string> tested = new List<string>();
            bool finished = false;
            pinger.TestingAddress += (sender, e) => tested.Add(e.Address.ToString());
            pinger.ScanningHasFinished += (sender, e) => finished = true;

            pinger.StartScanning();
            Ui.Pump(() => finished);

            // The finish address itself is not tested, so a range ending at the fourth address
            // yields the first three.
            Assert.Equal(new[] { "127.0.0.1", "127.0.0.2", "127.0.0.3" }, tested);
            Assert.Equal(3, pinger.FoundedAddresses.Count);
        }

        [Fact]
        public void AbortEndsAScanWithoutTheFinishedEvent()
        {
            Form form = Ui.NewForm();
            RangePinger pinger = new RangePinger(form, IPAddress.Parse("127.0.0.1"), IPAddress.Parse("127.0.1.1"));
            int tested = 0;
            bool finished = false;
            pinger.TestingAddress += (sender, e) => { tested++; pinger.Abort(); };
            pinger.ScanningHasFinished += (sender, e) => finished = true;

            pinger.StartScanning();
            // The condition never holds, so the loop runs the full 1500 ms, giving a scan that was
            // not really stopped time to report more.
            Ui.Pump(() => false, 1500);

            Assert.True(pinger.Aborted);
            Assert.Equal(1, tested);
            Assert.False(finished);

            // Aborted and started again while the first scan waits: only the new scan goes on.
            RangePinger again = new RangePinger(form, IPAddress.Parse("127.0.0.1"), IPAddress.Parse("127.0.0.4"));
            List<string> addresses = new List<string>();
            int finishes = 0;
            again.TestingAddress += (sender, e) =>
            {
                addresses.Add(e.Address.ToString());
                if (addresses.Count == 1)
                {
                    again.Abort();
                    again.StartScanning();
                }
            };
            again.ScanningHasFinished += (sender, e) => finishes++;

            again.StartScanning();
            Ui.Pump(() => finishes > 0);

            // The first address appears twice, once from the aborted run and once from the
            // restart, and the restarted scan runs through to its finish.
            Assert.Equal(new[] { "127.0.0.1", "127.0.0.1", "127.0.0.2", "127.0.0.3" }, addresses);
            Assert.Equal(3, again.FoundedAddresses.Count);
        }

        [Fact]
        public void IncAddressCarriesPast255()
        {
            // A last byte of 255 carries into the next byte and the count restarts at 1, not 0;
            // two bytes of 255 carry two places.
            Assert.Equal("10.0.1.1", RangePinger.IncAddress(IPAddress.Parse("10.0.0.255")).ToString());
            Assert.Equal("10.1.0.1", RangePinger.IncAddress(IPAddress.Parse("10.0.255.255")).ToString());
        }

        [Fact]
        public void NetworkNeighborhoodListsTheHostsOfTheContext()
        {
            string hosts = Path.GetTempFileName();
            // Comment lines and trailing comments are dropped and fields may be split by a tab. A
            // line with two names yields one host per name, each with the line's address as its
            // comment.
            File.WriteAllText(hosts, "# test hosts\n127.0.0.1 alpha\n10.0.0.2\tbeta gamma # two names\n");
            Environment.SetEnvironmentVariable("MPR_HOSTS_FILE", hosts);
            Form form = Ui.NewForm();
            NetworkNeighborhood neighborhood = new NetworkNeighborhood(form);
            List<string> reported = new List<string>();
            bool finished = false;
            neighborhood.AddressFounded += (sender, e) => reported.Add(e.Item.RemoteName + "=" + e.Item.Comment + " " + e.Item.ResourseType);
            neighborhood.ScanningHasFinished += (sender, e) => finished = true;

            neighborhood.UpdateNetworkItems();
            Ui.Pump(() => finished);

            Assert.Equal(new[] { "alpha=127.0.0.1 Server", "beta=10.0.0.2 Server", "gamma=10.0.0.2 Server" }, reported);
            Assert.Equal(3, neighborhood.FoundedList.Count);

            // Aborted at the first host and updated again at once: the old enumeration stops.
            reported.Clear();
            finished = false;
            // The first handler still adds to the list before this one runs, so the count is 1 at
            // the first host. One report from the aborted run plus three from the new one gives
            // four.
            neighborhood.AddressFounded += (sender, e) =>
            {
                if (reported.Count == 1)
                {
                    neighborhood.Abort();
                    neighborhood.UpdateNetworkItems();
                }
            };

            neighborhood.UpdateNetworkItems();
            Ui.Pump(() => finished);

            Assert.Equal(4, reported.Count);
            Assert.Equal(3, neighborhood.FoundedList.Count);
        }
    }

    static class Ui
    {
        /// <summary>A form with a handle, for the classes that report through its Invoke.</summary>
        public static Form NewForm()
        {
            Form form = new Form();
            // Reading Handle forces the window handle to be created without showing the form,
            // which Invoke needs.
            IntPtr handle = form.Handle;
            return form;
        }

        /// <summary>Runs the message loop until the condition holds or the time is up.</summary>
        public static void Pump(Func<bool> done, int timeout = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            // Returns quietly on timeout; the assertions that follow report the failure.
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
