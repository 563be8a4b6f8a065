/*
 * Collects a registration code in a modal dialog. Its buttons only set DialogResult, and the
 * caller reads RegCode afterwards.
 */
namespace AlroVex.SelveNia
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class RegistrationForm : Form
    {
        private Label codeLabel;
        private TextBox codeTextBox;
        private Button okButton;
        private Button cancelButton;

        public RegistrationForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The registration code the user entered.
        /// </summary>
        public string RegCode
        {
            // The value is read live from the text box and trimmed on each read.
            get { return codeTextBox.Text.Trim(); }
        }

        private void InitializeComponent()
        {
            this.codeLabel = new Label();
            this.codeTextBox = new TextBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            // 
            // codeLabel
            // 
            this.codeLabel.AutoSize = true;
            this.codeLabel.Location = new Point(12, 15);
            this.codeLabel.Name = "codeLabel";
            this.codeLabel.Text = "Registration code";
            // 
            // codeTextBox
            // 
            this.codeTextBox.Location = new Point(12, 35);
            this.codeTextBox.Name = "codeTextBox";
            this.codeTextBox.Size = new Size(300, 20);
            this.codeTextBox.TabIndex = 0;
            // 
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(156, 70);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(237, 70);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            // 
            // RegistrationForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(324, 105);
            this.Controls.AddRange(new Control[] { this.codeLabel, this.codeTextBox, this.okButton, this.cancelButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegistrationForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Registration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
