using System;
using System.Net;
using System.Windows.Forms;
using AlroVex.NetworkLibrary;

namespace NetworkLibraryExample
{
    /// <summary>
    /// Pings the range given on the command line (start, finish excluded), then lists the network
    /// context, printing what the events report.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("usage: NetworkLibraryExample.exe START_ADDRESS FINISH_ADDRESS");
                return;
            }

            // Both classes report through the form's Invoke, so it needs a handle and a message loop.
            Form form = new Form();
            IntPtr handle = form.Handle;

            RangePinger pinger = new RangePinger(form, IPAddress.Parse(args[0]), IPAddress.Parse(args[1]));
            NetworkNeighborhood neighborhood = new NetworkNeighborhood(form);

            pinger.TestingAddress += (sender, e) => Console.WriteLine("testing " + e.Address);
            pinger.AddressFounded += (sender, e) => Console.WriteLine("found " + e.Address);
            pinger.ScanningHasFinished += (sender, e) =>
            {
                Console.WriteLine("FoundedAddresses: " + string.Join(", ", pinger.FoundedAddresses));
                neighborhood.UpdateNetworkItems();
            };

            neighborhood.AddressFounded += (sender, e) =>
                Console.WriteLine("resource " + e.Item.RemoteName + " (" + e.Item.Comment + ") " + e.Item.ResourseType);
            neighborhood.ScanningHasFinished += (sender, e) =>
            {
                Console.WriteLine("FoundedList: " + string.Join(", ", neighborhood.FoundedList.ConvertAll(item => item.RemoteName)));
                Application.Exit();
            };

            pinger.StartScanning();
            Application.Run();
        }
    }
}
