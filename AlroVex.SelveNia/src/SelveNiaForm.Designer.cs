namespace AlroVex.SelveNia
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Net;
    using System.Resources;
    using System.Collections;
    using System.Security.Cryptography;
    using System.Text;
    using NetworkLibrary.Designer;
    using NetworkLibrary.Designer.Common;
    using SelveNia.Properties;
    using SelveNia.Classes;
    
    public class SelveNiaForm : Form
    {
        ProjectData data = new ProjectData();
        ProgramProperties properties = new ProgramProperties();

        private delegate void NetItemDataChangedInvoker(NetworkItem sender); 

        private NetItemDataChangedInvoker invoker;
        List<MonitorLogEntry> logData = new List<MonitorLogEntry>();

        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem goToHomePageToolStripMenuItem;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStrip toolStrip1;
        private ToolStripButton homePageToolStripButton;
        private ToolStripMenuItem createToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton createProjectToolStripButton;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton openProjectToolStripButton;
        private ToolStripButton saveProjectToolStripButton;
        private ToolStripMenuItem recentToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private OpenFileDialog openFileDialog;
        private StatusStrip statusStrip1;
        private ImageList netItemsImageList;
        private ToolStripButton addNewItemToolStripButton;
        private ToolStripSeparator toolStripSeparator5;
        private ImageList netItemsImageList32;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem asListToolStripMenuItem;
        private ToolStripMenuItem asSmallIconToolStripMenuItem;
        private ToolStripMenuItem asIconToolStripMenuItem;
        private ToolStripMenuItem asReportToolStripMenuItem;
        private ToolStripButton editItemToolStripButton;
        private ToolStripButton deleteItemToolStripButton;
        private ToolStripButton checkStateToolStripButton;
        private ToolStripMenuItem itemToolStripMenuItem;
        private ToolStripMenuItem addNetworkItemToolStripMenuItem;
        private ToolStripMenuItem editSelectedItemToolStripMenuItem;
        private ToolStripMenuItem deleteSelectedToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem checkStateToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem checkAllItemsStateToolStripMenuItem;
        private ToolStripMenuItem editSelectedItemToolStripMenuItem1;
        private ToolStripMenuItem deleteSelectedToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem checkSelectedToolStripMenuItem;
        private ToolStripButton checkAllItemsToolStripButton;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem projectToolStripMenuItem;
        private ToolStripMenuItem startMonitorToolStripMenuItem;
        private ToolStripMenuItem stopMonitorToolStripMenuItem;
        private ToolStripButton startMonitorToolStripButton;
        private ToolStripButton stopMonitorToolStripButton;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripStatusLabel monitorStatusToolStripStatusLabel;
        private ToolStripMenuItem registrationToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem purchaseToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private TabControl tabControl;
        private TabPage hostsListTabPage;
        private ListView netItemsListView;
        private ColumnHeader hostColumnHeader;
        private ColumnHeader enabledColumnHeader;
        private ColumnHeader stateColumnHeader;
        private ColumnHeader errorDescriptionColumnHeader;
        private TabPage logTabPage;
        private ListView logListView;
        private ColumnHeader hostNameColumnHeader;
        private ColumnHeader dateColumnHeader;
        private ColumnHeader statusColumnHeader;
        private ColumnHeader addressColumnHeader;
        private ColumnHeader testerNameColumnHeader;
        private ColumnHeader descriptionColumnHeader;
        private Panel panel1;
        private Button showButton;
        private DateTimePicker endDateTimePicker;
        private Label label2;
        private DateTimePicker startDateTimePicker;
        private Label label1;


        public SelveNiaForm()
        {
            this.InitializeComponent();
            this.tabControl.SelectedIndex = 0;

            startDateTimePicker.Value = DateTime.Today - new TimeSpan(2, 0, 0, 0);
            endDateTimePicker.Value = DateTime.Today + new TimeSpan(1, 0, 0, 0);

            invoker = new NetItemDataChangedInvoker(UpdateNetItemData);

            SetProjectDataDelegates();
            LoadSettings();
            CheckLicense();
        }

        void OnFormAboutMenuItemClick(object sender, EventArgs args)
        {
            AboutForm about = new AboutForm();
            about.ShowDialog();
        }

        void OnFormHomePageMenuItemClick(object sender, EventArgs args)
        {
            Process.Start("http://www.product-home.example");
        }

        void OnFormExitMenuItemClick(object sender, EventArgs args)
        {
            Close();
        }

        void OnFormCreateMenuItemClick(object sender, EventArgs args)
        {
            data.CloseProject();
        }

        void OnFormClosing(object sender, FormClosingEventArgs args)
        {
            if (data.CloseProject() == DialogResult.Cancel)
            {
                args.Cancel = true;
            }
            SaveSettings();
        }

        void OnFormOpenMenuItemClick(object sender, EventArgs args)
        {
            data.OpenProject();
        }

        void OnFormSaveMenuItemClick(object sender, EventArgs args)
        {
            data.SaveProject();
        }

        void OnFormListViewStyleMenuItemClick(object sender, EventArgs args)
        {
            netItemsListView.View = (View)int.Parse(((ToolStripMenuItem)sender).Tag.ToString());
        }

        void OnFormAddNetItemMenuItemClicked(object sender, EventArgs args)
        {
            NetworkItem item = new NetworkItem(ComponentKind.Computer);
            item.StateChanged += OnNetItemStateChanged;
            item.Location = new Point((data.NetItems.Count % 10) * 42, (data.NetItems.Count / 10) * 42);

            NetworkItemForm f = new NetworkItemForm(item, data);

            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            data.NetItems.Add(item);
            UpdateNetItemsList();
            data.Modified = true;
        }


        void OnFormEditNetItemMenuItemClicked(object sender, EventArgs args)
        {
            if(netItemsListView.SelectedItems.Count != 1)
            {
                MessageBox.Show("There must be only one selected item", "Error", 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            NetworkItemForm f = new NetworkItemForm((NetworkItem)netItemsListView.SelectedItems[0].Tag, data);

            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            
            data.Modified = true;

            UpdateNetItemsList();
        }


        void OnFormDeleteNetItemMenuItemClicked(object sender, EventArgs args)
        {
            if(netItemsListView.SelectedItems.Count == 0)
            {
                MessageBox.Show("There is no selected network items. Select at least one item to delete.");
                return;
            }

            foreach (ListViewItem item in netItemsListView.SelectedItems)
            {
                NetItemHelper.DeleteNetItem(data, (NetworkItem)item.Tag);
            }
            UpdateNetItemsList();
            data.Modified = true;
        }


        void OnFormCheckStateMenuItemClick(object sender, EventArgs args)
        {
            foreach (ListViewItem item in netItemsListView.SelectedItems)
            {
                ((NetworkItem)item.Tag).CheckState();
            }
        }


        void OnFormCheckStateAllMenuItemClick(object sender, EventArgs args)
        {
            foreach (ListViewItem item in netItemsListView.Items)
            {
                ((NetworkItem)item.Tag).CheckState();
            }
        }

        void OnFormStartMonitorMenuItemClick(object sender, EventArgs args)
        {
            foreach(NetworkItem item in data.NetItems)
            {
                item.StartMonitoring();
            }
            monitorStatusToolStripStatusLabel.Text = "Monitor enabled";
        }

        void OnFormStopMonitorMenuItemClick(object sender, EventArgs args)
        {
            foreach(NetworkItem item in data.NetItems)
            {
                item.StopMonitoring();
            }
            monitorStatusToolStripStatusLabel.Text = "Monitor disabled";
        }

       
        void OnFormPurchaseMenuItemClick(object sender, EventArgs args)
        {
            Process.Start("https://www.regnow.com/softsell/nph-softsell.cgi?item=PRODUCT-ID-PLACEHOLDER");
        }

        void OnFormRegistrationMenuItemClick(object sender, EventArgs args)
        {
            CheckRegistrationCode();
        }

        void OnFormSaveAsMenuItemClick(object sender, EventArgs args)
        {
            data.SaveProjectAs();
        }

        void OnToolsMenuItemClicked(object sender, EventArgs args)
        {
            ProgramPropertiesForm f = new ProgramPropertiesForm(properties);
            f.ShowDialog();
            
            if(f.DialogResult == DialogResult.OK)
            {
                SetProgramProperties();
            }
        }

        void OnTabIndexChanged(object sender, EventArgs args)
        {
            if(tabControl.SelectedIndex == 1 && logData.Count == 0)
            {
                //Reload the log
                OnShowButtonClick(null, null);
            }
        }

        void OnShowButtonClick(object sender, EventArgs args)
        {
            MonitorLogDatabase db = new MonitorLogDatabase();
            try
            {
                logData.Clear();
                logData = db.SelectDimension(startDateTimePicker.Value, endDateTimePicker.Value);
                logListView.VirtualListSize = logData.Count;
            }
            finally
            {
                db.CloseConnection();
            }
        }

        void OnRetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs args)
        {
            args.Item = new ListViewItem(logData[args.ItemIndex].Date.ToShortDateString() + " " + 
                logData[args.ItemIndex].Date.ToShortTimeString());

            args.Item.SubItems.Add(logData[args.ItemIndex].StatusName);
            args.Item.SubItems.Add(logData[args.ItemIndex].HostName);
            args.Item.SubItems.Add(logData[args.ItemIndex].HostAddress);
            args.Item.SubItems.Add(logData[args.ItemIndex].TesterName);
            args.Item.SubItems.Add(logData[args.ItemIndex].StatusDescription);
        }

        #region Project Data Delegates

        void LoadSettings()
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\AlroVex\\CarefulObserver");

            Width = (int) key.GetValue("width", 600);
            Height = (int) key.GetValue("height", 400);
            Left = (int) key.GetValue("left", 50);
            Top = (int) key.GetValue("top", 50);
            WindowState = (FormWindowState)key.GetValue("WinState", FormWindowState.Normal);

            int c = (int) key.GetValue("recentcount", 0);
            for (int i = 0; i<c; i++)
            {
                AddRecentItem((string)key.GetValue("recentitem"+i, ""));
            }

            netItemsListView.View = (View) key.GetValue("View", View.SmallIcon);

            key.Close();
            key = Registry.CurrentUser.CreateSubKey("Software\\AlroVex\\CarefulObserver\\Smtp");

            properties.SmtpServer.SmtpHost = (string) key.GetValue("SmtpHost", "Your SMTP Server Address");
            properties.SmtpServer.SmtpPort = (int) key.GetValue("SmtpPort", 25);
            properties.SmtpServer.SmtpUsername = (string)key.GetValue("SmtpUsername", "");
            // The password is kept encrypted for the current user; one saved as text still reads.
            object password = key.GetValue("SmtpPassword", "");
            properties.SmtpServer.SmtpPassword = password is byte[] ? Encoding.UTF8.GetString(
                ProtectedData.Unprotect((byte[])password, null, DataProtectionScope.CurrentUser)) : (string)password;
            key.Close();

            SetProgramProperties();
        }

        void SetProgramProperties()
        {
            NetworkHelper.DefaultSmtpClient.Host = properties.SmtpServer.SmtpHost;
            NetworkHelper.DefaultSmtpClient.Port = properties.SmtpServer.SmtpPort;
            NetworkHelper.DefaultSmtpClient.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;

            if(properties.SmtpServer.SmtpHost != "")
            {
                NetworkHelper.DefaultSmtpClient.UseDefaultCredentials = false;
                NetworkHelper.DefaultSmtpClient.Credentials = 
                    new NetworkCredential(properties.SmtpServer.SmtpUsername, properties.SmtpServer.SmtpPassword);
            }
            else
            {
                NetworkHelper.DefaultSmtpClient.UseDefaultCredentials = true;
            }
        }

        void SaveSettings()
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\AlroVex\\CarefulObserver");

            key.SetValue("WinState", (int)WindowState);

            if (WindowState == FormWindowState.Normal)
            {
                key.SetValue("width", Width);
                key.SetValue("height", Height);
                key.SetValue("left", Left);
                key.SetValue("top", Top);
            }

            key.SetValue("recentcount", recentToolStripMenuItem.DropDownItems.Count);

            IEnumerator f = recentToolStripMenuItem.DropDownItems.GetEnumerator();
            int i = 0;
            while(f.MoveNext())
            {
                key.SetValue("recentitem" + i, ((ToolStripMenuItem)f.Current).ToolTipText);
                i++;
            }

            key.SetValue("View", (int)netItemsListView.View);

            key.Close();
            key = Registry.CurrentUser.CreateSubKey("Software\\AlroVex\\CarefulObserver\\Smtp");

            key.SetValue("SmtpHost", properties.SmtpServer.SmtpHost);
            key.SetValue("SmtpPort", properties.SmtpServer.SmtpPort);
            key.SetValue("SmtpUsername", properties.SmtpServer.SmtpUsername);
            key.SetValue("SmtpPassword", ProtectedData.Protect(Encoding.UTF8.GetBytes(properties.SmtpServer.SmtpPassword),
                null, DataProtectionScope.CurrentUser));
            key.Close();
        }

        void AddRecentItem(string filename)
        {
            for(int i = 0; i<recentToolStripMenuItem.DropDownItems.Count; i++)
            {
                if(recentToolStripMenuItem.DropDownItems[i].ToolTipText == filename)
                {
                    return;
                }
            }

            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Name = "recentitemToolStripMenuItem" + recentToolStripMenuItem.DropDownItems.Count;
            item.Text = filename;
            item.ToolTipText = filename;
            item.Click += new EventHandler(OnRecentItemClick);
            recentToolStripMenuItem.DropDownItems.Add(item);
            if (recentToolStripMenuItem.DropDownItems.Count > 5)
            {
                recentToolStripMenuItem.DropDownItems.RemoveAt(0);
            }
        }
        
        void OnRecentItemClick(object sender, EventArgs args)
        {
            data.OpenProject(((ToolStripMenuItem)sender).ToolTipText);
        }


        void OnDataFileClear(object sender, EventArgs args)
        {
            UpdateNetItemsList();
        }

        void OnDataFileOpen(object sender, EventArgs args)
        {
            foreach (NetworkItem item in data.NetItems)
            {
                item.StateChanged += OnNetItemStateChanged;
            }

            UpdateNetItemsList();
            AddRecentItem(data.Filename);
        }

        void OnDataFileSave(object sender, EventArgs args)
        {
        }

        void OnDataFileSaveAs(object sender, EventArgs args)
        {
            AddRecentItem(data.Filename);
        }

        void SetProjectDataDelegates()
        {
            data.FileCleared += OnDataFileClear;
            data.FileOpened += OnDataFileOpen;
            data.FileSaved += OnDataFileSave;
            data.FileSavedAs += OnDataFileSaveAs;
        }
        #endregion

        #region CheckUserRights

        void CheckLicense()
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("AlroVex")
                .CreateSubKey("CarefulObserver");

            String regcode = key.GetValue("RegCode", "").ToString();

            if(win32.Checker.CheckStringC(regcode))
            {
                return;
            }

            int state = win32.Checker.CheckState("CarefulObserver", "REGISTRATION-KEY-PLACEHOLDER");

            WelcomeForm rf = new WelcomeForm(state); 
            
            if (rf.ShowDialog() != DialogResult.OK)
            {
                state = -1;
            }

            
            if(state < 0)
            {
                Close();
                Thread.CurrentThread.Abort();
            }

        }


        public static void CheckRegistrationCode()
        {
            RegistrationForm f = new RegistrationForm();
            f.ShowDialog();

            if (f.DialogResult != DialogResult.OK)
            {
                return;
            }

            if (win32.Checker.CheckStringC(f.RegCode))
            {
                RegistryKey key = Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("AlroVex")
                    .CreateSubKey("CarefulObserver");
                    
                key.SetValue("RegCode", f.RegCode);
                MessageBox.Show("Thank you for you time", "Warning", 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            MessageBox.Show("Registration error", "Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region NetItemDataChangedInvoker
        void UpdateNetItemsList()
        {
            netItemsListView.Items.Clear();
            netItemsListView.Groups.Clear();

            netItemsListView.BeginUpdate();
            foreach (NetworkItem item in data.NetItems)
            {
                if(item.Kind == ComponentKind.Group)
                {
                    netItemsListView.Groups.Add(new ListViewGroup(item.Name));
                }
            }

            ListViewItem lvItem;
            ListViewGroup lvGroup;
            foreach (NetworkItem item in data.NetItems)
            {
                if (item.Kind != ComponentKind.Group)
                {
                    if (item.Group == "")
                    {
                        lvItem = netItemsListView.Items.Add(
                            new ListViewItem(item.Name,
                                (int)item.Kind * 2 + item.State)
                                );
                    }
                    else
                    {
                        lvGroup = null;
                        foreach(ListViewGroup group in netItemsListView.Groups)
                        {
                            if(group.Header == item.Group)
                            {
                                lvGroup = group;
                                break;
                            }
                        }

                        lvItem = netItemsListView.Items.Add(
                            new ListViewItem(item.Name,
                                (int)item.Kind * 2 + item.State,
                                lvGroup)
                                );
                    }
                                    
                    lvItem.Tag = item;
                    lvItem.SubItems.Add(item.Enabled.ToString());
                    lvItem.SubItems.Add(item.GetStateName());
                    lvItem.SubItems.Add(item.GetFirstErrorDescription());
                }
            }
            netItemsListView.EndUpdate();
        }

        void OnNetItemStateChanged(object sender, NetworkTesterEventArgs e)
        {
            NetworkItem item = (NetworkItem)sender;
            MonitorLogDatabase db = new MonitorLogDatabase();
            try
            {
                db.AddEntry(new MonitorLogEntry(DateTime.Now, item.GetStateName(), item.Name, item.Address, e.TesterName, e.Description));
            }
            finally
            {
                db.CloseConnection();
            }
            this.Invoke(invoker, new object[] { item });
        }
        
        void UpdateNetItemData(NetworkItem item)
        {
            foreach (ListViewItem lvItem in netItemsListView.Items)
            {
                if (lvItem.Tag.Equals(item))
                {
                    lvItem.ImageIndex = (int) item.Kind * 2 + item.State;

                    lvItem.SubItems[stateColumnHeader.Index].Text = item.GetStateName();
                    lvItem.SubItems[errorDescriptionColumnHeader.Index].Text = item.GetFirstErrorDescription();
                    data.Modified = true;
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelveNiaForm));
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.createToolStripMenuItem = new ToolStripMenuItem();
            this.openToolStripMenuItem = new ToolStripMenuItem();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.recentToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.viewToolStripMenuItem = new ToolStripMenuItem();
            this.asReportToolStripMenuItem = new ToolStripMenuItem();
            this.asListToolStripMenuItem = new ToolStripMenuItem();
            this.asSmallIconToolStripMenuItem = new ToolStripMenuItem();
            this.asIconToolStripMenuItem = new ToolStripMenuItem();
            this.projectToolStripMenuItem = new ToolStripMenuItem();
            this.startMonitorToolStripMenuItem = new ToolStripMenuItem();
            this.stopMonitorToolStripMenuItem = new ToolStripMenuItem();
            this.itemToolStripMenuItem = new ToolStripMenuItem();
            this.addNetworkItemToolStripMenuItem = new ToolStripMenuItem();
            this.editSelectedItemToolStripMenuItem = new ToolStripMenuItem();
            this.deleteSelectedToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.checkStateToolStripMenuItem = new ToolStripMenuItem();
            this.checkAllItemsStateToolStripMenuItem = new ToolStripMenuItem();
            this.toolsToolStripMenuItem = new ToolStripMenuItem();
            this.optionsToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.goToHomePageToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.purchaseToolStripMenuItem = new ToolStripMenuItem();
            this.registrationToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.toolStrip1 = new ToolStrip();
            this.createProjectToolStripButton = new ToolStripButton();
            this.openProjectToolStripButton = new ToolStripButton();
            this.saveProjectToolStripButton = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.startMonitorToolStripButton = new ToolStripButton();
            this.stopMonitorToolStripButton = new ToolStripButton();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.addNewItemToolStripButton = new ToolStripButton();
            this.editItemToolStripButton = new ToolStripButton();
            this.deleteItemToolStripButton = new ToolStripButton();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.checkStateToolStripButton = new ToolStripButton();
            this.checkAllItemsToolStripButton = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.homePageToolStripButton = new ToolStripButton();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.editSelectedItemToolStripMenuItem1 = new ToolStripMenuItem();
            this.deleteSelectedToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.checkSelectedToolStripMenuItem = new ToolStripMenuItem();
            this.netItemsImageList32 = new ImageList(this.components);
            this.netItemsImageList = new ImageList(this.components);
            this.openFileDialog = new OpenFileDialog();
            this.statusStrip1 = new StatusStrip();
            this.monitorStatusToolStripStatusLabel = new ToolStripStatusLabel();
            this.tabControl = new TabControl();
            this.hostsListTabPage = new TabPage();
            this.netItemsListView = new ListView();
            this.hostColumnHeader = new ColumnHeader();
            this.enabledColumnHeader = new ColumnHeader();
            this.stateColumnHeader = new ColumnHeader();
            this.errorDescriptionColumnHeader = new ColumnHeader();
            this.logTabPage = new TabPage();
            this.logListView = new ListView();
            this.hostNameColumnHeader = new ColumnHeader();
            this.dateColumnHeader = new ColumnHeader();
            this.statusColumnHeader = new ColumnHeader();
            this.addressColumnHeader = new ColumnHeader();
            this.testerNameColumnHeader = new ColumnHeader();
            this.descriptionColumnHeader = new ColumnHeader();
            this.panel1 = new Panel();
            this.showButton = new Button();
            this.endDateTimePicker = new DateTimePicker();
            this.label2 = new Label();
            this.startDateTimePicker = new DateTimePicker();
            this.label1 = new Label();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.hostsListTabPage.SuspendLayout();
            this.logTabPage.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.fileToolStripMenuItem,
                this.viewToolStripMenuItem,
                this.projectToolStripMenuItem,
                this.itemToolStripMenuItem,
                this.toolsToolStripMenuItem,
                this.helpToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(593, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.createToolStripMenuItem,
                this.openToolStripMenuItem,
                this.saveToolStripMenuItem,
                this.saveAsToolStripMenuItem,
                this.toolStripSeparator2,
                this.recentToolStripMenuItem,
                this.toolStripSeparator4,
                this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // createToolStripMenuItem
            // 
            this.createToolStripMenuItem.Image = Resources.newfile;
            this.createToolStripMenuItem.Name = "createToolStripMenuItem";
            this.createToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.N;
            this.createToolStripMenuItem.Size = new Size(146, 22);
            this.createToolStripMenuItem.Text = "New";
            this.createToolStripMenuItem.Click += new EventHandler(this.OnFormCreateMenuItemClick);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = Resources.open;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.O;
            this.openToolStripMenuItem.Size = new Size(146, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new EventHandler(this.OnFormOpenMenuItemClick);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = Resources.save;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.S;
            this.saveToolStripMenuItem.Size = new Size(146, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new EventHandler(this.OnFormSaveMenuItemClick);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new Size(146, 22);
            this.saveAsToolStripMenuItem.Text = "Save as...";
            this.saveAsToolStripMenuItem.Click += new EventHandler(this.OnFormSaveAsMenuItemClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(143, 6);
            // 
            // recentToolStripMenuItem
            // 
            this.recentToolStripMenuItem.Name = "recentToolStripMenuItem";
            this.recentToolStripMenuItem.Size = new Size(146, 22);
            this.recentToolStripMenuItem.Text = "Recent";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(143, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new Size(146, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new EventHandler(this.OnFormExitMenuItemClick);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.asReportToolStripMenuItem,
                this.asListToolStripMenuItem,
                this.asSmallIconToolStripMenuItem,
                this.asIconToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // asReportToolStripMenuItem
            // 
            this.asReportToolStripMenuItem.Image = Resources.viewstylereport;
            this.asReportToolStripMenuItem.Name = "asReportToolStripMenuItem";
            this.asReportToolStripMenuItem.Size = new Size(144, 22);
            this.asReportToolStripMenuItem.Tag = "1";
            this.asReportToolStripMenuItem.Text = "As details";
            this.asReportToolStripMenuItem.Click += new EventHandler(this.OnFormListViewStyleMenuItemClick);
            // 
            // asListToolStripMenuItem
            // 
            this.asListToolStripMenuItem.Image = Resources.viewstylelist;
            this.asListToolStripMenuItem.Name = "asListToolStripMenuItem";
            this.asListToolStripMenuItem.Size = new Size(144, 22);
            this.asListToolStripMenuItem.Tag = "3";
            this.asListToolStripMenuItem.Text = "As list";
            this.asListToolStripMenuItem.Click += new EventHandler(this.OnFormListViewStyleMenuItemClick);
            // 
            // asSmallIconToolStripMenuItem
            // 
            this.asSmallIconToolStripMenuItem.Image = Resources.viewstylesmallicon;
            this.asSmallIconToolStripMenuItem.Name = "asSmallIconToolStripMenuItem";
            this.asSmallIconToolStripMenuItem.Size = new Size(144, 22);
            this.asSmallIconToolStripMenuItem.Tag = "2";
            this.asSmallIconToolStripMenuItem.Text = "As small icon";
            this.asSmallIconToolStripMenuItem.Click += new EventHandler(this.OnFormListViewStyleMenuItemClick);
            // 
            // asIconToolStripMenuItem
            // 
            this.asIconToolStripMenuItem.Image = Resources.viewstyleicon;
            this.asIconToolStripMenuItem.Name = "asIconToolStripMenuItem";
            this.asIconToolStripMenuItem.Size = new Size(144, 22);
            this.asIconToolStripMenuItem.Tag = "0";
            this.asIconToolStripMenuItem.Text = "As icon";
            this.asIconToolStripMenuItem.Click += new EventHandler(this.OnFormListViewStyleMenuItemClick);
            // 
            // projectToolStripMenuItem
            // 
            this.projectToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.startMonitorToolStripMenuItem,
                this.stopMonitorToolStripMenuItem});
            this.projectToolStripMenuItem.Name = "projectToolStripMenuItem";
            this.projectToolStripMenuItem.Size = new Size(56, 20);
            this.projectToolStripMenuItem.Text = "Project";
            // 
            // startMonitorToolStripMenuItem
            // 
            this.startMonitorToolStripMenuItem.Image = Resources.execute;
            this.startMonitorToolStripMenuItem.Name = "startMonitorToolStripMenuItem";
            this.startMonitorToolStripMenuItem.Size = new Size(144, 22);
            this.startMonitorToolStripMenuItem.Text = "Start monitor";
            this.startMonitorToolStripMenuItem.Click += new EventHandler(this.OnFormStartMonitorMenuItemClick);
            // 
            // stopMonitorToolStripMenuItem
            // 
            this.stopMonitorToolStripMenuItem.Image = Resources.stop;
            this.stopMonitorToolStripMenuItem.Name = "stopMonitorToolStripMenuItem";
            this.stopMonitorToolStripMenuItem.Size = new Size(144, 22);
            this.stopMonitorToolStripMenuItem.Text = "Stop monitor";
            this.stopMonitorToolStripMenuItem.Click += new EventHandler(this.OnFormStopMonitorMenuItemClick);
            // 
            // itemToolStripMenuItem
            // 
            this.itemToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.addNetworkItemToolStripMenuItem,
                this.editSelectedItemToolStripMenuItem,
                this.deleteSelectedToolStripMenuItem,
                this.toolStripSeparator6,
                this.checkStateToolStripMenuItem,
                this.checkAllItemsStateToolStripMenuItem});
            this.itemToolStripMenuItem.Name = "itemToolStripMenuItem";
            this.itemToolStripMenuItem.Size = new Size(43, 20);
            this.itemToolStripMenuItem.Text = "Item";
            // 
            // addNetworkItemToolStripMenuItem
            // 
            this.addNetworkItemToolStripMenuItem.Image = Resources.add;
            this.addNetworkItemToolStripMenuItem.ImageTransparentColor = Color.Fuchsia;
            this.addNetworkItemToolStripMenuItem.Name = "addNetworkItemToolStripMenuItem";
            this.addNetworkItemToolStripMenuItem.Size = new Size(208, 22);
            this.addNetworkItemToolStripMenuItem.Text = "Add network item";
            this.addNetworkItemToolStripMenuItem.Click += new EventHandler(this.OnFormAddNetItemMenuItemClicked);
            // 
            // editSelectedItemToolStripMenuItem
            // 
            this.editSelectedItemToolStripMenuItem.Image = Resources.edit;
            this.editSelectedItemToolStripMenuItem.Name = "editSelectedItemToolStripMenuItem";
            this.editSelectedItemToolStripMenuItem.Size = new Size(208, 22);
            this.editSelectedItemToolStripMenuItem.Text = "Edit selected item";
            this.editSelectedItemToolStripMenuItem.Click += new EventHandler(this.OnFormEditNetItemMenuItemClicked);
            // 
            // deleteSelectedToolStripMenuItem
            // 
            this.deleteSelectedToolStripMenuItem.Image = Resources.del;
            this.deleteSelectedToolStripMenuItem.Name = "deleteSelectedToolStripMenuItem";
            this.deleteSelectedToolStripMenuItem.Size = new Size(208, 22);
            this.deleteSelectedToolStripMenuItem.Text = "Delete selected";
            this.deleteSelectedToolStripMenuItem.Click += new EventHandler(this.OnFormDeleteNetItemMenuItemClicked);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(205, 6);
            // 
            // checkStateToolStripMenuItem
            // 
            this.checkStateToolStripMenuItem.Image = Resources.check;
            this.checkStateToolStripMenuItem.Name = "checkStateToolStripMenuItem";
            this.checkStateToolStripMenuItem.Size = new Size(208, 22);
            this.checkStateToolStripMenuItem.Text = "Check selected item state";
            this.checkStateToolStripMenuItem.Click += new EventHandler(this.OnFormCheckStateMenuItemClick);
            // 
            // checkAllItemsStateToolStripMenuItem
            // 
            this.checkAllItemsStateToolStripMenuItem.Image = Resources.checkall;
            this.checkAllItemsStateToolStripMenuItem.Name = "checkAllItemsStateToolStripMenuItem";
            this.checkAllItemsStateToolStripMenuItem.Size = new Size(208, 22);
            this.checkAllItemsStateToolStripMenuItem.Text = "Check all item's state";
            this.checkAllItemsStateToolStripMenuItem.Click += new EventHandler(this.OnFormCheckStateAllMenuItemClick);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.optionsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new Size(116, 22);
            this.optionsToolStripMenuItem.Text = "Options";
            this.optionsToolStripMenuItem.Click += new EventHandler(this.OnToolsMenuItemClicked);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.goToHomePageToolStripMenuItem,
                this.toolStripSeparator10,
                this.purchaseToolStripMenuItem,
                this.registrationToolStripMenuItem,
                this.toolStripSeparator1,
                this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // goToHomePageToolStripMenuItem
            // 
            this.goToHomePageToolStripMenuItem.Image = Resources.home;
            this.goToHomePageToolStripMenuItem.Name = "goToHomePageToolStripMenuItem";
            this.goToHomePageToolStripMenuItem.Size = new Size(166, 22);
            this.goToHomePageToolStripMenuItem.Text = "Go to home page";
            this.goToHomePageToolStripMenuItem.Click += new EventHandler(this.OnFormHomePageMenuItemClick);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(163, 6);
            // 
            // purchaseToolStripMenuItem
            // 
            this.purchaseToolStripMenuItem.Name = "purchaseToolStripMenuItem";
            this.purchaseToolStripMenuItem.Size = new Size(166, 22);
            this.purchaseToolStripMenuItem.Text = "Purchase";
            this.purchaseToolStripMenuItem.Click += new EventHandler(this.OnFormPurchaseMenuItemClick);
            // 
            // registrationToolStripMenuItem
            // 
            this.registrationToolStripMenuItem.Name = "registrationToolStripMenuItem";
            this.registrationToolStripMenuItem.Size = new Size(166, 22);
            this.registrationToolStripMenuItem.Text = "Registration";
            this.registrationToolStripMenuItem.Click += new EventHandler(this.OnFormRegistrationMenuItemClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(163, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new Size(166, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new EventHandler(this.OnFormAboutMenuItemClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.createProjectToolStripButton,
                this.openProjectToolStripButton,
                this.saveProjectToolStripButton,
                this.toolStripSeparator3,
                this.startMonitorToolStripButton,
                this.stopMonitorToolStripButton,
                this.toolStripSeparator9,
                this.addNewItemToolStripButton,
                this.editItemToolStripButton,
                this.deleteItemToolStripButton,
                this.toolStripSeparator8,
                this.checkStateToolStripButton,
                this.checkAllItemsToolStripButton,
                this.toolStripSeparator5,
                this.homePageToolStripButton});
            this.toolStrip1.Location = new Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(593, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // createProjectToolStripButton
            // 
            this.createProjectToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.createProjectToolStripButton.Image = Resources.newfile;
            this.createProjectToolStripButton.ImageTransparentColor = Color.Magenta;
            this.createProjectToolStripButton.Name = "createProjectToolStripButton";
            this.createProjectToolStripButton.Size = new Size(23, 22);
            this.createProjectToolStripButton.Text = "Create a new project";
            this.createProjectToolStripButton.Click += new EventHandler(this.OnFormCreateMenuItemClick);
            // 
            // openProjectToolStripButton
            // 
            this.openProjectToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.openProjectToolStripButton.Image = Resources.open;
            this.openProjectToolStripButton.ImageTransparentColor = Color.Magenta;
            this.openProjectToolStripButton.Name = "openProjectToolStripButton";
            this.openProjectToolStripButton.Size = new Size(23, 22);
            this.openProjectToolStripButton.Text = "Open an existing project file";
            this.openProjectToolStripButton.Click += new EventHandler(this.OnFormOpenMenuItemClick);
            // 
            // saveProjectToolStripButton
            // 
            this.saveProjectToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.saveProjectToolStripButton.Image = Resources.save;
            this.saveProjectToolStripButton.ImageTransparentColor = Color.Magenta;
            this.saveProjectToolStripButton.Name = "saveProjectToolStripButton";
            this.saveProjectToolStripButton.Size = new Size(23, 22);
            this.saveProjectToolStripButton.Text = "Save the current project";
            this.saveProjectToolStripButton.Click += new EventHandler(this.OnFormSaveMenuItemClick);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
            // 
            // startMonitorToolStripButton
            // 
            this.startMonitorToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.startMonitorToolStripButton.Image = Resources.execute;
            this.startMonitorToolStripButton.ImageTransparentColor = Color.Magenta;
            this.startMonitorToolStripButton.Name = "startMonitorToolStripButton";
            this.startMonitorToolStripButton.Size = new Size(23, 22);
            this.startMonitorToolStripButton.Text = "Start monitor";
            this.startMonitorToolStripButton.Click += new EventHandler(this.OnFormStartMonitorMenuItemClick);
            // 
            // stopMonitorToolStripButton
            // 
            this.stopMonitorToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.stopMonitorToolStripButton.Image = Resources.stop;
            this.stopMonitorToolStripButton.ImageTransparentColor = Color.Magenta;
            this.stopMonitorToolStripButton.Name = "stopMonitorToolStripButton";
            this.stopMonitorToolStripButton.Size = new Size(23, 22);
            this.stopMonitorToolStripButton.Text = "Stop monitor";
            this.stopMonitorToolStripButton.Click += new EventHandler(this.OnFormStopMonitorMenuItemClick);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(6, 25);
            // 
            // addNewItemToolStripButton
            // 
            this.addNewItemToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.addNewItemToolStripButton.Image = Resources.add;
            this.addNewItemToolStripButton.ImageTransparentColor = Color.Magenta;
            this.addNewItemToolStripButton.Name = "addNewItemToolStripButton";
            this.addNewItemToolStripButton.Size = new Size(23, 22);
            this.addNewItemToolStripButton.Text = "Add a new item";
            this.addNewItemToolStripButton.Click += new EventHandler(this.OnFormAddNetItemMenuItemClicked);
            // 
            // editItemToolStripButton
            // 
            this.editItemToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.editItemToolStripButton.Image = Resources.edit;
            this.editItemToolStripButton.ImageTransparentColor = Color.Magenta;
            this.editItemToolStripButton.Name = "editItemToolStripButton";
            this.editItemToolStripButton.Size = new Size(23, 22);
            this.editItemToolStripButton.Text = "Edit the selected item";
            this.editItemToolStripButton.Click += new EventHandler(this.OnFormEditNetItemMenuItemClicked);
            // 
            // deleteItemToolStripButton
            // 
            this.deleteItemToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.deleteItemToolStripButton.Image = Resources.del;
            this.deleteItemToolStripButton.ImageTransparentColor = Color.Magenta;
            this.deleteItemToolStripButton.Name = "deleteItemToolStripButton";
            this.deleteItemToolStripButton.Size = new Size(23, 22);
            this.deleteItemToolStripButton.Text = "Delete the selected item";
            this.deleteItemToolStripButton.Click += new EventHandler(this.OnFormDeleteNetItemMenuItemClicked);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(6, 25);
            // 
            // checkStateToolStripButton
            // 
            this.checkStateToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.checkStateToolStripButton.Image = Resources.check;
            this.checkStateToolStripButton.ImageTransparentColor = Color.Magenta;
            this.checkStateToolStripButton.Name = "checkStateToolStripButton";
            this.checkStateToolStripButton.Size = new Size(23, 22);
            this.checkStateToolStripButton.Text = "Check state";
            this.checkStateToolStripButton.Click += new EventHandler(this.OnFormCheckStateMenuItemClick);
            // 
            // checkAllItemsToolStripButton
            // 
            this.checkAllItemsToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.checkAllItemsToolStripButton.Image = Resources.checkall;
            this.checkAllItemsToolStripButton.ImageTransparentColor = Color.Magenta;
            this.checkAllItemsToolStripButton.Name = "checkAllItemsToolStripButton";
            this.checkAllItemsToolStripButton.Size = new Size(23, 22);
            this.checkAllItemsToolStripButton.Text = "Check all items";
            this.checkAllItemsToolStripButton.Click += new EventHandler(this.OnFormCheckStateAllMenuItemClick);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 25);
            // 
            // homePageToolStripButton
            // 
            this.homePageToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.homePageToolStripButton.Image = Resources.home;
            this.homePageToolStripButton.ImageTransparentColor = Color.Magenta;
            this.homePageToolStripButton.Name = "homePageToolStripButton";
            this.homePageToolStripButton.Size = new Size(23, 22);
            this.homePageToolStripButton.Text = "Go to home page";
            this.homePageToolStripButton.Click += new EventHandler(this.OnFormHomePageMenuItemClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.editSelectedItemToolStripMenuItem1,
                this.deleteSelectedToolStripMenuItem1,
                this.toolStripSeparator7,
                this.checkSelectedToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(209, 76);
            // 
            // editSelectedItemToolStripMenuItem1
            // 
            this.editSelectedItemToolStripMenuItem1.Image = Resources.edit;
            this.editSelectedItemToolStripMenuItem1.Name = "editSelectedItemToolStripMenuItem1";
            this.editSelectedItemToolStripMenuItem1.Size = new Size(208, 22);
            this.editSelectedItemToolStripMenuItem1.Text = "Edit selected item";
            this.editSelectedItemToolStripMenuItem1.Click += new EventHandler(this.OnFormEditNetItemMenuItemClicked);
            // 
            // deleteSelectedToolStripMenuItem1
            // 
            this.deleteSelectedToolStripMenuItem1.Image = Resources.del;
            this.deleteSelectedToolStripMenuItem1.Name = "deleteSelectedToolStripMenuItem1";
            this.deleteSelectedToolStripMenuItem1.Size = new Size(208, 22);
            this.deleteSelectedToolStripMenuItem1.Text = "Delete selected";
            this.deleteSelectedToolStripMenuItem1.Click += new EventHandler(this.OnFormDeleteNetItemMenuItemClicked);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(205, 6);
            // 
            // checkSelectedToolStripMenuItem
            // 
            this.checkSelectedToolStripMenuItem.Image = Resources.check;
            this.checkSelectedToolStripMenuItem.Name = "checkSelectedToolStripMenuItem";
            this.checkSelectedToolStripMenuItem.Size = new Size(208, 22);
            this.checkSelectedToolStripMenuItem.Text = "Check selected item state";
            this.checkSelectedToolStripMenuItem.Click += new EventHandler(this.OnFormCheckStateMenuItemClick);
            // 
            // netItemsImageList32
            // 
            this.netItemsImageList32.ImageStream = (ImageListStreamer)resources.GetObject("netItemsImageList32.ImageStream");
            this.netItemsImageList32.TransparentColor = Color.Transparent;
            this.netItemsImageList32.Images.SetKeyName(0, "group32.png");
            this.netItemsImageList32.Images.SetKeyName(1, "group32r.png");
            this.netItemsImageList32.Images.SetKeyName(2, "notebook32.png");
            this.netItemsImageList32.Images.SetKeyName(3, "notebook32r.png");
            this.netItemsImageList32.Images.SetKeyName(4, "computer32.png");
            this.netItemsImageList32.Images.SetKeyName(5, "computer32r.png");
            this.netItemsImageList32.Images.SetKeyName(6, "server32.png");
            this.netItemsImageList32.Images.SetKeyName(7, "server32r.png");
            this.netItemsImageList32.Images.SetKeyName(8, "printer32.png");
            this.netItemsImageList32.Images.SetKeyName(9, "printer32r.png");
            // 
            // netItemsImageList
            // 
            this.netItemsImageList.ImageStream = (ImageListStreamer)resources.GetObject("netItemsImageList.ImageStream");
            this.netItemsImageList.TransparentColor = Color.Transparent;
            this.netItemsImageList.Images.SetKeyName(0, "group.png");
            this.netItemsImageList.Images.SetKeyName(1, "groupr.png");
            this.netItemsImageList.Images.SetKeyName(2, "notebook.png");
            this.netItemsImageList.Images.SetKeyName(3, "notebookr.png");
            this.netItemsImageList.Images.SetKeyName(4, "computer.png");
            this.netItemsImageList.Images.SetKeyName(5, "computerr.png");
            this.netItemsImageList.Images.SetKeyName(6, "server.png");
            this.netItemsImageList.Images.SetKeyName(7, "serverr.png");
            this.netItemsImageList.Images.SetKeyName(8, "printer.png");
            this.netItemsImageList.Images.SetKeyName(9, "printerr.png");
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "cnnd";
            this.openFileDialog.Filter = "Designer files|*.cnnd";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
                this.monitorStatusToolStripStatusLabel});
            this.statusStrip1.Location = new Point(0, 308);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(593, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // monitorStatusToolStripStatusLabel
            // 
            this.monitorStatusToolStripStatusLabel.Name = "monitorStatusToolStripStatusLabel";
            this.monitorStatusToolStripStatusLabel.Size = new Size(97, 17);
            this.monitorStatusToolStripStatusLabel.Text = "Monitor disabled";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.hostsListTabPage);
            this.tabControl.Controls.Add(this.logTabPage);
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Location = new Point(0, 49);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(593, 259);
            this.tabControl.TabIndex = 4;
            this.tabControl.SelectedIndexChanged += new EventHandler(this.OnTabIndexChanged);
            // 
            // hostsListTabPage
            // 
            this.hostsListTabPage.Controls.Add(this.netItemsListView);
            this.hostsListTabPage.Location = new Point(4, 22);
            this.hostsListTabPage.Name = "hostsListTabPage";
            this.hostsListTabPage.Padding = new Padding(3);
            this.hostsListTabPage.Size = new Size(585, 233);
            this.hostsListTabPage.TabIndex = 0;
            this.hostsListTabPage.Text = "Hosts list";
            this.hostsListTabPage.UseVisualStyleBackColor = true;
            // 
            // netItemsListView
            // 
            this.netItemsListView.Columns.AddRange(new ColumnHeader[] {
                this.hostColumnHeader,
                this.enabledColumnHeader,
                this.stateColumnHeader,
                this.errorDescriptionColumnHeader});
            this.netItemsListView.ContextMenuStrip = this.contextMenuStrip1;
            this.netItemsListView.Dock = DockStyle.Fill;
            this.netItemsListView.FullRowSelect = true;
            this.netItemsListView.LargeImageList = this.netItemsImageList32;
            this.netItemsListView.Location = new Point(3, 3);
            this.netItemsListView.Name = "netItemsListView";
            this.netItemsListView.Size = new Size(579, 227);
            this.netItemsListView.SmallImageList = this.netItemsImageList;
            this.netItemsListView.TabIndex = 3;
            this.netItemsListView.UseCompatibleStateImageBehavior = false;
            this.netItemsListView.View = View.Details;
            // 
            // hostColumnHeader
            // 
            this.hostColumnHeader.Text = "Host";
            this.hostColumnHeader.Width = 250;
            // 
            // enabledColumnHeader
            // 
            this.enabledColumnHeader.Text = "Enabled";
            this.enabledColumnHeader.Width = 100;
            // 
            // stateColumnHeader
            // 
            this.stateColumnHeader.Text = "Status";
            this.stateColumnHeader.Width = 100;
            // 
            // errorDescriptionColumnHeader
            // 
            this.errorDescriptionColumnHeader.Text = "Latest error description";
            this.errorDescriptionColumnHeader.Width = 460;
            // 
            // logTabPage
            // 
            this.logTabPage.Controls.Add(this.logListView);
            this.logTabPage.Controls.Add(this.panel1);
            this.logTabPage.Location = new Point(4, 22);
            this.logTabPage.Name = "logTabPage";
            this.logTabPage.Padding = new Padding(3);
            this.logTabPage.Size = new Size(585, 233);
            this.logTabPage.TabIndex = 1;
            this.logTabPage.Text = "Log";
            this.logTabPage.UseVisualStyleBackColor = true;
            // 
            // logListView
            // 
            this.logListView.Columns.AddRange(new ColumnHeader[] {
                this.dateColumnHeader,
                this.statusColumnHeader,
                this.hostNameColumnHeader,
                this.addressColumnHeader,
                this.testerNameColumnHeader,
                this.descriptionColumnHeader});
            this.logListView.Dock = DockStyle.Fill;
            this.logListView.FullRowSelect = true;
            this.logListView.Location = new Point(3, 51);
            this.logListView.Name = "logListView";
            this.logListView.Size = new Size(579, 179);
            this.logListView.TabIndex = 2;
            this.logListView.UseCompatibleStateImageBehavior = false;
            this.logListView.View = View.Details;
            this.logListView.VirtualMode = true;
            this.logListView.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(this.OnRetrieveVirtualItem);
            // 
            // hostNameColumnHeader
            // 
            this.hostNameColumnHeader.DisplayIndex = 2;
            this.hostNameColumnHeader.Text = "Host name";
            this.hostNameColumnHeader.Width = 80;
            // 
            // dateColumnHeader
            // 
            this.dateColumnHeader.DisplayIndex = 0;
            this.dateColumnHeader.Text = "Date";
            this.dateColumnHeader.Width = 100;
            // 
            // statusColumnHeader
            // 
            this.statusColumnHeader.DisplayIndex = 1;
            this.statusColumnHeader.Text = "Status";
            // 
            // addressColumnHeader
            // 
            this.addressColumnHeader.Text = "Address";
            this.addressColumnHeader.Width = 80;
            // 
            // testerNameColumnHeader
            // 
            this.testerNameColumnHeader.Text = "Tester name";
            this.testerNameColumnHeader.Width = 80;
            // 
            // descriptionColumnHeader
            // 
            this.descriptionColumnHeader.Text = "Description";
            this.descriptionColumnHeader.Width = 260;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.showButton);
            this.panel1.Controls.Add(this.endDateTimePicker);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.startDateTimePicker);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(579, 48);
            this.panel1.TabIndex = 3;
            // 
            // showButton
            // 
            this.showButton.Location = new Point(468, 10);
            this.showButton.Name = "showButton";
            this.showButton.Size = new Size(84, 23);
            this.showButton.TabIndex = 4;
            this.showButton.Text = "Show";
            this.showButton.UseVisualStyleBackColor = true;
            this.showButton.Click += new EventHandler(this.OnShowButtonClick);
            // 
            // endDateTimePicker
            // 
            this.endDateTimePicker.Location = new Point(301, 12);
            this.endDateTimePicker.Name = "endDateTimePicker";
            this.endDateTimePicker.Size = new Size(151, 20);
            this.endDateTimePicker.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(242, 15);
            this.label2.Name = "label2";
            this.label2.Size = new Size(50, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "End date";
            // 
            // startDateTimePicker
            // 
            this.startDateTimePicker.Location = new Point(69, 12);
            this.startDateTimePicker.Name = "startDateTimePicker";
            this.startDateTimePicker.Size = new Size(151, 20);
            this.startDateTimePicker.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Start date";
            // 
            // SelveNiaForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(593, 330);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "SelveNiaForm";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "SelsaVia Careful Observer";
            this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.hostsListTabPage.ResumeLayout(false);
            this.logTabPage.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
