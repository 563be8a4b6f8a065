/*
 * Builds a fixed, centred dialog saying the copy is unregistered, with a second sentence picked by
 * the sign of the state passed in. OK and Cancel close it with the matching dialog result.
 */
namespace AlroVex.SelveNia
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Shown at the start of a copy that is not registered. A state of zero and above means the
    /// trial goes on; below zero, it is over.
    /// </summary>
    public class WelcomeForm : Form
    {
        private Label messageLabel;
        private Button okButton;
        private Button cancelButton;

        public WelcomeForm(int state)
        {
            this.InitializeComponent();

            // A state of exactly zero takes the first branch, so zero counts as a running trial.
            messageLabel.Text = "This copy of SelsaVia Careful Observer is not registered.\n\n" +
                (state >= 0
                    ? "The trial period goes on. Register the program to use it without this notice."
                    : "The trial period is over. Register the program to go on using it.");
        }

        private void InitializeComponent()
        {
            this.messageLabel = new Label();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.Location = new Point(12, 12);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new Size(336, 80);
            // 
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(192, 100);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(273, 100);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            // 
            // WelcomeForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(360, 135);
            this.Controls.AddRange(new Control[] { this.messageLabel, this.okButton, this.cancelButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WelcomeForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Welcome";
            this.ResumeLayout(false);
        }
    }
}
