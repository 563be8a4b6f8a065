/*
 * Edits the SMTP settings of a ProgramProperties object. The constructor copies them into text
 * boxes, and OK checks them and writes them back into the same object before closing. Only the
 * host is trimmed; the user name and password are stored exactly as typed.
 */
namespace AlroVex.SelveNia
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using SelveNia.Classes;

    /// <summary>
    /// Tools > Options: the SMTP server. OK writes the values back; Cancel does not.
    /// </summary>
    public class ProgramPropertiesForm : Form
    {
        ProgramProperties properties;

        private Label hostLabel;
        private TextBox hostTextBox;
        private Label portLabel;
        private TextBox portTextBox;
        private Label usernameLabel;
        private TextBox usernameTextBox;
        private Label passwordLabel;
        private TextBox passwordTextBox;
        private Button okButton;
        private Button cancelButton;

        public ProgramPropertiesForm(ProgramProperties properties)
        {
            this.InitializeComponent();
            this.properties = properties;

            hostTextBox.Text = properties.SmtpServer.SmtpHost;
            portTextBox.Text = properties.SmtpServer.SmtpPort.ToString();
            usernameTextBox.Text = properties.SmtpServer.SmtpUsername;
            passwordTextBox.Text = properties.SmtpServer.SmtpPassword;
        }

        void OnOkButtonClick(object sender, EventArgs args)
        {
            if (hostTextBox.Text.Trim().Length == 0)
            {
                MessageBox.Show("The SMTP server must not be empty", "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int port;
            // int.TryParse allows surrounding white space and a sign, so " 587 " gives 587, while
            // "25a" or an empty box is rejected and the dialog stays open.
            if (!int.TryParse(portTextBox.Text, out port))
            {
                MessageBox.Show("The port must be a number", "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The writes come only after both checks pass, so a rejected entry leaves the stored
            // settings unchanged.
            properties.SmtpServer.SmtpHost = hostTextBox.Text.Trim();
            properties.SmtpServer.SmtpPort = port;
            properties.SmtpServer.SmtpUsername = usernameTextBox.Text;
            properties.SmtpServer.SmtpPassword = passwordTextBox.Text;

            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.hostLabel = new Label();
            this.hostTextBox = new TextBox();
            this.portLabel = new Label();
            this.portTextBox = new TextBox();
            this.usernameLabel = new Label();
            this.usernameTextBox = new TextBox();
            this.passwordLabel = new Label();
            this.passwordTextBox = new TextBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            // 
            // hostLabel
            // 
            this.hostLabel.AutoSize = true;
            this.hostLabel.Location = new Point(12, 15);
            this.hostLabel.Name = "hostLabel";
            this.hostLabel.Text = "SMTP server";
            // 
            // hostTextBox
            // 
            this.hostTextBox.Location = new Point(110, 12);
            this.hostTextBox.Name = "hostTextBox";
            this.hostTextBox.Size = new Size(220, 20);
            this.hostTextBox.TabIndex = 0;
            // 
            // portLabel
            // 
            this.portLabel.AutoSize = true;
            this.portLabel.Location = new Point(12, 41);
            this.portLabel.Name = "portLabel";
            this.portLabel.Text = "Port";
            // 
            // portTextBox
            // 
            this.portTextBox.Location = new Point(110, 38);
            this.portTextBox.Name = "portTextBox";
            this.portTextBox.Size = new Size(60, 20);
            this.portTextBox.TabIndex = 1;
            // 
            // usernameLabel
            // 
            this.usernameLabel.AutoSize = true;
            this.usernameLabel.Location = new Point(12, 67);
            this.usernameLabel.Name = "usernameLabel";
            this.usernameLabel.Text = "User name";
            // 
            // usernameTextBox
            // 
            this.usernameTextBox.Location = new Point(110, 64);
            this.usernameTextBox.Name = "usernameTextBox";
            this.usernameTextBox.Size = new Size(220, 20);
            this.usernameTextBox.TabIndex = 2;
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new Point(12, 93);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Text = "Password";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Location = new Point(110, 90);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Size = new Size(220, 20);
            this.passwordTextBox.TabIndex = 3;
            this.passwordTextBox.UseSystemPasswordChar = true;
            // 
            // okButton
            // 
            this.okButton.Location = new Point(174, 125);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.OnOkButtonClick);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(255, 125);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            // 
            // ProgramPropertiesForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(342, 160);
            this.Controls.AddRange(new Control[] {
                this.hostLabel, this.hostTextBox, this.portLabel, this.portTextBox, this.usernameLabel,
                this.usernameTextBox, this.passwordLabel, this.passwordTextBox, this.okButton, this.cancelButton});
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgramPropertiesForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Options";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
