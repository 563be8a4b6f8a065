/*
 * Drives the main form end to end through the MainWindow harness. Handlers are invoked by name,
 * projects are opened through the recent-files handler, and dialogs are answered in order by
 * WithDialogs. Checks run against the loopback address and a .invalid name, so both outcomes of a
 * ping are seen. The settings and registration tests read the per-user registry directly, and
 * several tests depend on the shared default mail client.
 */
using System;
using System.Net;
using System.Windows.Forms;
using AlroVex.NetworkLibrary.Designer;
using AlroVex.NetworkLibrary.Designer.Common;
using AlroVex.SelveNia;
using AlroVex.SelveNia.Classes;
using Microsoft.Win32;
using Xunit;

namespace AlroVex.Tests
{
    public class SelveNiaTests
    {
        [Fact]
        public void AddingAnItemShowsItInTheList()
        {
            MainWindow window = new MainWindow();

            window.WithDialogs("OnFormAddNetItemMenuItemClicked", dialog =>
            {
                // Fields are found by name anywhere in the dialog's control tree, so the test
                // depends on those control names.
                dialog.Controls.Find("nameTextBox", true)[0].Text = "router";
                dialog.Controls.Find("addressTextBox", true)[0].Text = "127.0.0.1";
                ((Button)dialog.Controls.Find("okButton", true)[0]).PerformClick();
            });

            ListViewItem row = window.Get<ListView>("netItemsListView").Items[0];
            // The image index is twice the kind for an available item and one more for a failing
            // one, as the check test shows. The sub-items hold the enabled flag, the state name
            // and the error description.
            Assert.Equal(new object[] { "router", (int)ComponentKind.Computer * 2, "True", "Available" },
                new object[] { row.Text, row.ImageIndex, row.SubItems[1].Text, row.SubItems[2].Text });
            Assert.True(window.Data.Modified);
        }

        [Fact]
        public void EditingTheSelectedItemRefusesAnEmptyName()
        {
            MainWindow window = new MainWindow();
            window.OpenRecent(MainWindow.ProjectFile("pc", "127.0.0.1", "printer", "127.0.0.2"));
            ListView list = window.Get<ListView>("netItemsListView");
            list.Items[1].Selected = true;
            int messages = 0;

            window.WithDialogs("OnFormEditNetItemMenuItemClicked", dialog =>
            {
                // A name of only a space counts as empty: the same dialog stays open behind a
                // message box and is answered a second time.
                dialog.Controls.Find("nameTextBox", true)[0].Text = " ";
                ((Button)dialog.Controls.Find("okButton", true)[0]).PerformClick();
            }, messageBox =>
            {
                messages++;
                messageBox.Close();
            }, dialog =>
            {
                dialog.Controls.Find("nameTextBox", true)[0].Text = "laser";
                ((Button)dialog.Controls.Find("okButton", true)[0]).PerformClick();
            });

            Assert.Equal(1, messages);
            // Both the row and the model take the new name, and the edit marks the project
            // modified.
            Assert.Equal("laser", list.Items[1].Text);
            Assert.Equal("laser", window.Data.NetItems[1].Name);
            Assert.True(window.Data.Modified);
        }

        [Fact]
        public void StartMonitorChecksTheItemsAndTheStatusBarSaysSo()
        {
            MainWindow window = new MainWindow();
            window.OpenRecent(MainWindow.ProjectFile("pc", "host.invalid"));
            ToolStripStatusLabel status = window.Get<ToolStripStatusLabel>("monitorStatusToolStripStatusLabel");

            // The status label changes as soon as the handler returns, but the row changes only
            // after a check, so the loop waits for it.
            window.Call("OnFormStartMonitorMenuItemClick", null, EventArgs.Empty);
            Assert.Equal("Monitor enabled", status.Text);
            ListViewItem row = window.Get<ListView>("netItemsListView").Items[0];
            Ui.Pump(() => row.SubItems[2].Text == "Not available");
            window.Call("OnFormStopMonitorMenuItemClick", null, EventArgs.Empty);

            Assert.Equal("Not available", row.SubItems[2].Text);
            Assert.Equal("Monitor disabled", status.Text);
        }

        [Fact]
        public void OpeningAProjectShowsItsItemsAndPutsItIntoRecent()
        {
            MainWindow window = new MainWindow();
            string file = MainWindow.ProjectFile("pc", "127.0.0.1", "printer", "127.0.0.2");

            window.OpenRecent(file);

            ListView list = window.Get<ListView>("netItemsListView");
            Assert.Equal(new[] { "pc", "printer" }, new[] { list.Items[0].Text, list.Items[1].Text });
            // The opened file is listed in File > Recent by its path.
            Assert.Contains(file, window.RecentFiles());
        }

        [Fact]
        public void DeletingTheSelectedItem()
        {
            MainWindow window = new MainWindow();
            window.OpenRecent(MainWindow.ProjectFile("pc", "127.0.0.1", "printer", "127.0.0.2"));
            ListView list = window.Get<ListView>("netItemsListView");

            // Deletion acts on the selected row, so the first item goes and the second remains in
            // both the list and the model.
            list.Items[0].Selected = true;
            window.Call("OnFormDeleteNetItemMenuItemClicked", null, EventArgs.Empty);

            Assert.Single(list.Items);
            Assert.Equal("printer", list.Items[0].Text);
            Assert.Equal("printer", Assert.Single(window.Data.NetItems).Name);
        }

        [Fact]
        public void ACheckReachesTheListAndTheLog()
        {
            MainWindow window = new MainWindow();
            // A fresh host name means a log entry from another test or run can't match the
            // single-entry filter.
            string host = "host" + Guid.NewGuid().ToString("N");
            window.OpenRecent(MainWindow.ProjectFile(host, "host.invalid"));
            ListView list = window.Get<ListView>("netItemsListView");

            list.Items[0].Selected = true;
            window.Call("OnFormCheckStateMenuItemClick", null, EventArgs.Empty);

            ListViewItem row = list.Items[0];
            Assert.Equal((int)ComponentKind.Computer * 2 + 1, row.ImageIndex);
            Assert.Equal("Not available", row.SubItems[2].Text);
            Assert.NotEqual("", row.SubItems[3].Text);

            window.Get<TabControl>("tabControl").SelectedIndex = 1;
            MonitorLogEntry entry = Assert.Single(window.Log(), e => e.HostName == host);
            // The log entry repeats the row's state name and description and names the ping
            // tester.
            Assert.Equal(new[] { "Not available", "host.invalid", "Ping", row.SubItems[3].Text },
                new[] { entry.StatusName, entry.HostAddress, entry.TesterName, entry.StatusDescription });

            // A range from tomorrow to the day after excludes today, so showing again drops the
            // entry.
            window.Get<DateTimePicker>("startDateTimePicker").Value = DateTime.Today.AddDays(1);
            window.Get<DateTimePicker>("endDateTimePicker").Value = DateTime.Today.AddDays(2);
            window.Call("OnShowButtonClick", null, EventArgs.Empty);
            Assert.DoesNotContain(window.Log(), e => e.HostName == host);
        }

        [Fact]
        public void OptionsReachTheMailClient()
        {
            MainWindow window = new MainWindow();
            int messages = 0;

            Action<Form> messageBoxAnswer = messageBox =>
            {
                messages++;
                messageBox.Close();
            };

            // Five answers in turn. A blank host is refused with a message, then a non-numeric
            // port is refused with a second one, and fixing the port lets the dialog accept. The
            // host and user name set in the second pass are kept.
            window.WithDialogs("OnToolsMenuItemClicked", dialog =>
            {
                dialog.Controls.Find("hostTextBox", true)[0].Text = "  ";
                ((Button)dialog.Controls.Find("okButton", true)[0]).PerformClick();
            }, messageBoxAnswer, dialog =>
            {
                dialog.Controls.Find("hostTextBox", true)[0].Text = "smtp.example.com";
                dialog.Controls.Find("portTextBox", true)[0].Text = "two";
                dialog.Controls.Find("usernameTextBox", true)[0].Text = "monitor";
                ((Button)dialog.Controls.Find("okButton", true)[0]).PerformClick();
            }, messageBoxAnswer, dialog =>
            {
                dialog.Controls.Find("portTextBox", true)[0].Text = "2525";
                ((Button)dialog.Controls.Find("okButton", true)[0]).PerformClick();
            });

            Assert.Equal(2, messages);
            // Accepted options are applied straight to the shared default mail client.
            Assert.Equal("smtp.example.com", NetworkHelper.DefaultSmtpClient.Host);
            Assert.Equal(2525, NetworkHelper.DefaultSmtpClient.Port);
            Assert.Equal("monitor", ((NetworkCredential)NetworkHelper.DefaultSmtpClient.Credentials).UserName);
        }

        [Fact]
        public void SettingsSavedOnClosingComeBackAtTheNextStart()
        {
            MainWindow window = new MainWindow();
            string file = MainWindow.ProjectFile("pc", "127.0.0.1");
            window.OpenRecent(file);
            window.Form.Size = new System.Drawing.Size(640, 480);
            // The menu item is passed as the sender, as a click on it would pass it.
            window.Call("OnFormListViewStyleMenuItemClick", window.Get<ToolStripMenuItem>("asListToolStripMenuItem"), EventArgs.Empty);
            window.Get<ProgramProperties>("properties").SmtpServer.SmtpHost = "mail.example.com";
            window.Get<ProgramProperties>("properties").SmtpServer.SmtpPassword = "secret";

            // Closing saves the size, view, recent files and mail settings that the next harness
            // reads back through LoadSettings.
            window.Form.Close();
            MainWindow next = new MainWindow();

            Assert.Equal(new System.Drawing.Size(640, 480), next.Form.Size);
            Assert.Equal(View.List, next.Get<ListView>("netItemsListView").View);
            Assert.Contains(file, next.RecentFiles());
            Assert.Equal("mail.example.com", NetworkHelper.DefaultSmtpClient.Host);
            Assert.Equal("secret", next.Get<ProgramProperties>("properties").SmtpServer.SmtpPassword);
            // CreateSubKey opens the key if it exists; the stored password must differ from the
            // plain text that came back.
            RegistryKey smtp = Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("AlroVex").CreateSubKey("CarefulObserver").CreateSubKey("Smtp");
            Assert.NotEqual<object>("secret", smtp.GetValue("SmtpPassword"));
        }

        [Fact]
        public void RegistrationRefusesACodeAndStoresNothing()
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("AlroVex").CreateSubKey("CarefulObserver");
            // Passing false keeps DeleteValue from throwing when no code is stored yet.
            key.DeleteValue("RegCode", false);
            string message = null;

            // The static overload runs the check with no main form. The code dialog is answered
            // first, then the error message box.
            MainWindow.WithDialogs(SelveNiaForm.CheckRegistrationCode, dialog =>
            {
                dialog.Controls.Find("codeTextBox", true)[0].Text = "1234-5678";
                ((Button)dialog.Controls.Find("okButton", true)[0]).PerformClick();
            }, messageBox =>
            {
                message = messageBox.Text;
                messageBox.Close();
            });

            Assert.Equal("Error", message);
            // A refused code leaves no value behind.
            Assert.Null(key.GetValue("RegCode"));
        }
    }
}
