/*
 * Checks the project model and its network items without any window. A project is written to a
 * temporary file, saved, and read back by a fresh instance. Items are checked against the loopback
 * address, which answers, and a name under the reserved .invalid domain, which never resolves.
 * Monitoring is timed by a private static interval that one test shortens through reflection and
 * then restores. Another test routes mail into a pickup folder so it can read the notice that a
 * state change sends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Reflection;
using System.Threading;
using AlroVex.NetworkLibrary.Designer;
using AlroVex.NetworkLibrary.Designer.Common;
using Xunit;

namespace AlroVex.Tests
{
    public class DesignerTests
    {
        [Fact]
        public void SavedProjectOpensWithTheSameItems()
        {
            string file = Path.GetTempFileName();
            // An empty project element gives OpenProject a file to take as the current one before
            // anything is saved.
            File.WriteAllText(file, "<Project />");
            ProjectData data = new ProjectData();
            List<string> events = new List<string>();
            data.FileOpened += (sender, e) => events.Add("opened");
            data.FileSaved += (sender, e) => events.Add("saved");
            data.OpenProject(file);
            NetworkItem group = new NetworkItem(ComponentKind.Group) { Name = "Office" };
            NetworkItem printer = new NetworkItem(ComponentKind.Printer)
            {
                Name = "Printer", Group = "Office", Enabled = false, Address = "10.0.0.9",
                Email = "admin@example.com", Location = new System.Drawing.Point(42, 84)
            };
            data.NetItems.AddRange(new[] { group, printer });
            data.Modified = true;

            data.SaveProject();
            ProjectData opened = new ProjectData();
            opened.OpenProject(file);

            // Only the first instance has handlers, so the second open adds nothing and the list
            // holds one open followed by one save.
            Assert.Equal(new[] { "opened", "saved" }, events);
            Assert.False(data.Modified);
            Assert.Equal(file, opened.Filename);
            Assert.Equal(2, opened.NetItems.Count);
            // Items come back in the order they were added, so index 1 is the printer.
            NetworkItem copy = opened.NetItems[1];
            Assert.Equal(ComponentKind.Group, opened.NetItems[0].Kind);
            Assert.Equal(new object[] { "Printer", ComponentKind.Printer, "Office", false, "10.0.0.9", "admin@example.com", printer.Location },
                new object[] { copy.Name, copy.Kind, copy.Group, copy.Enabled, copy.Address, copy.Email, copy.Location });
        }

        [Fact]
        public void CloseProjectEmptiesAnUnmodifiedProject()
        {
            string file = Path.GetTempFileName();
            // The Error attribute is read back as the item's first error description.
            File.WriteAllText(file, "<Project><NetworkItem Name='a' Kind='Server' Group='' Enabled='True' X='0' Y='0' Address='127.0.0.1' Email='' State='1' Error='TimedOut' /></Project>");
            ProjectData data = new ProjectData();
            data.OpenProject(file);
            Assert.Equal("TimedOut", data.NetItems[0].GetFirstErrorDescription());
            bool cleared = false;
            data.FileCleared += (sender, e) => cleared = true;

            // Nothing here answers a dialog, so a save prompt would block the test; the project is
            // unmodified after opening.
            Assert.NotEqual(System.Windows.Forms.DialogResult.Cancel, data.CloseProject());

            Assert.True(cleared);
            Assert.Empty(data.NetItems);
            Assert.Equal("", data.Filename);
        }

        [Fact]
        public void CheckStatePingsTheHost()
        {
            NetworkItem local = new NetworkItem(ComponentKind.Computer) { Address = "127.0.0.1" };
            NetworkItem unknown = new NetworkItem(ComponentKind.Computer) { Address = "host.invalid" };
            NetworkTesterEventArgs reported = null;
            local.StateChanged += (sender, e) => reported = e;
            unknown.StateChanged += (sender, e) => reported = e;

            local.CheckState();
            // State 0 is the reachable case. The failing host below lands on 1, and its event
            // carries the same description as the item.
            Assert.Equal(0, reported.State);
            Assert.Equal("Available", local.GetStateName());

            unknown.CheckState();
            Assert.Equal(1, unknown.State);
            Assert.NotEqual("", unknown.GetFirstErrorDescription());
            Assert.Equal(unknown.GetFirstErrorDescription(), reported.Description);

            reported = null;
            // Neither a disabled item nor a group item raises StateChanged when checked.
            unknown.Enabled = false;
            unknown.CheckState();
            new NetworkItem(ComponentKind.Group) { Address = "127.0.0.1" }.CheckState();
            Assert.Null(reported);
        }

        [Fact]
        public void MonitoringChecksUntilStopped()
        {
            FieldInfo interval = typeof(NetworkItem).GetField("MonitorInterval", BindingFlags.Static | BindingFlags.NonPublic);
            // The interval is static and shared by every item, so it is shortened for this test
            // only and put back in finally, even if an assertion fails.
            interval.SetValue(null, 100);
            try
            {
                NetworkItem item = new NetworkItem(ComponentKind.Server) { Address = "127.0.0.1" };
                int checks = 0;
                // Interlocked keeps concurrent increments from being lost.
                item.StateChanged += (sender, e) => Interlocked.Increment(ref checks);

                item.StartMonitoring();
                SpinWait.SpinUntil(() => checks >= 2, 10000);
                item.StopMonitoring();
                int stopped = checks;
                // Five intervals of 100 pass after stopping; any check in that span would make the
                // count differ from the snapshot.
                Thread.Sleep(500);

                Assert.True(stopped >= 2);
                Assert.Equal(stopped, checks);
            }
            finally
            {
                interval.SetValue(null, 60000);
            }
        }

        [Fact]
        public void DeletingAGroupLeavesItsMembersInNoGroup()
        {
            ProjectData data = new ProjectData();
            NetworkItem group = new NetworkItem(ComponentKind.Group) { Name = "Office" };
            NetworkItem member = new NetworkItem(ComponentKind.Computer) { Name = "pc", Group = "Office" };
            data.NetItems.AddRange(new[] { group, member });

            // Deleting a group removes only the group item and leaves its members in the list with
            // an empty group.
            NetItemHelper.DeleteNetItem(data, group);

            Assert.Equal(new[] { member }, data.NetItems);
            Assert.Equal("", member.Group);
        }

        [Fact]
        public void AMonitoredChangeOfStateMailsANotice()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            SmtpClient client = NetworkHelper.DefaultSmtpClient;
            // The default client is shared. The pickup directory makes it write each message as a
            // file in the fresh folder instead of sending it.
            client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
            client.PickupDirectoryLocation = folder;
            NetworkItem item = new NetworkItem(ComponentKind.Server) { Name = "web", Address = "host.invalid", Email = "admin@example.com" };
            ManualResetEvent checkedOnce = new ManualResetEvent(false);
            item.StateChanged += (sender, e) => checkedOnce.Set();

            item.StartMonitoring();
            checkedOnce.WaitOne(10000);
            item.StopMonitoring();

            // Exactly one message is expected, naming the recipient and a line made of the name,
            // the address in brackets and the state name.
            string notice = File.ReadAllText(Assert.Single(Directory.GetFiles(folder)));
            Assert.Contains("admin@example.com", notice);
            Assert.Contains("web (host.invalid): Not available", notice);
        }
    }
}
