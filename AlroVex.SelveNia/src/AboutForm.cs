/*
 * Shows a fixed-size About dialog with the product name and the assembly version, read at run
 * time. The one OK button serves as both accept and cancel.
 */
namespace AlroVex.SelveNia
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class AboutForm : Form
    {
        private Label nameLabel;
        private Label versionLabel;
        private Button okButton;

        public AboutForm()
        {
            this.InitializeComponent();
            versionLabel.Text = "Version " + typeof(AboutForm).Assembly.GetName().Version;
        }

        private void InitializeComponent()
        {
            this.nameLabel = new Label();
            this.versionLabel = new Label();
            this.okButton = new Button();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new Font(this.Font, FontStyle.Bold);
            this.nameLabel.Location = new Point(12, 15);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Text = "SelsaVia Careful Observer";
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.Location = new Point(12, 40);
            this.versionLabel.Name = "versionLabel";
            // 
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(177, 70);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            // 
            // AboutForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.okButton;
            this.ClientSize = new Size(264, 105);
            this.Controls.AddRange(new Control[] { this.nameLabel, this.versionLabel, this.okButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
