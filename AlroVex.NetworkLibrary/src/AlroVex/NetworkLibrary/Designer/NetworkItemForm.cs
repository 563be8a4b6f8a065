/*
 * Shows a modal editor for one NetworkItem, which it edits in place. The constructor offers five
 * fixed kinds and a group list made of an empty entry plus the names of the project's other
 * Group-kind items, then copies the item's fields into the controls. OK rejects a blank name,
 * copies the controls back into the item with text fields trimmed, and then closes the dialog.
 */
namespace AlroVex.NetworkLibrary.Designer
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The modal dialog of one network item. OK writes into the item; Cancel leaves it untouched.
    /// </summary>
    public class NetworkItemForm : Form
    {
        NetworkItem item;

        private Label nameLabel;
        private TextBox nameTextBox;
        private Label kindLabel;
        private ComboBox kindComboBox;
        private Label addressLabel;
        private TextBox addressTextBox;
        private Label groupLabel;
        private ComboBox groupComboBox;
        private CheckBox enabledCheckBox;
        private Label emailLabel;
        private TextBox emailTextBox;
        private Button okButton;
        private Button cancelButton;

        public NetworkItemForm(NetworkItem item, ProjectData data)
        {
            this.InitializeComponent();
            this.item = item;

            kindComboBox.Items.AddRange(new object[] {
                ComponentKind.Group, ComponentKind.Notebook, ComponentKind.Computer,
                ComponentKind.Server, ComponentKind.Printer});

            // The first entry, "", stands for no group.
            groupComboBox.Items.Add("");
            foreach (NetworkItem netItem in data.NetItems)
            {
                // The reference check leaves the edited item out, so a group can't be chosen as
                // its own group.
                if (netItem.Kind == ComponentKind.Group && netItem != item)
                {
                    groupComboBox.Items.Add(netItem.Name);
                }
            }

            nameTextBox.Text = item.Name;
            kindComboBox.SelectedItem = item.Kind;
            addressTextBox.Text = item.Address;
            // IndexOf gives -1 when the item's group is not among the listed names. Math.Max turns
            // that into 0, the empty no-group entry.
            groupComboBox.SelectedIndex = Math.Max(0, groupComboBox.Items.IndexOf(item.Group));
            enabledCheckBox.Checked = item.Enabled;
            emailTextBox.Text = item.Email;
        }

        void OnOkButtonClick(object sender, EventArgs args)
        {
            // On this path DialogResult is never set, so the dialog stays open for correction.
            if (nameTextBox.Text.Trim() == "")
            {
                MessageBox.Show("The item must have a name", "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            item.Name = nameTextBox.Text.Trim();
            item.Kind = (ComponentKind)kindComboBox.SelectedItem;
            item.Address = addressTextBox.Text.Trim();
            // With the first entry selected this stores "", not null.
            item.Group = (string)groupComboBox.SelectedItem;
            item.Enabled = enabledCheckBox.Checked;
            item.Email = emailTextBox.Text.Trim();

            // okButton has no DialogResult of its own, so the form closes only here, after
            // validation has passed.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.nameLabel = new Label();
            this.nameTextBox = new TextBox();
            this.kindLabel = new Label();
            this.kindComboBox = new ComboBox();
            this.addressLabel = new Label();
            this.addressTextBox = new TextBox();
            this.groupLabel = new Label();
            this.groupComboBox = new ComboBox();
            this.enabledCheckBox = new CheckBox();
            this.emailLabel = new Label();
            this.emailTextBox = new TextBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new Point(12, 15);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Text = "Name";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new Point(120, 12);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new Size(220, 20);
            this.nameTextBox.TabIndex = 0;
            // 
            // kindLabel
            // 
            this.kindLabel.AutoSize = true;
            this.kindLabel.Location = new Point(12, 42);
            this.kindLabel.Name = "kindLabel";
            this.kindLabel.Text = "Kind";
            // 
            // kindComboBox
            // 
            this.kindComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.kindComboBox.Location = new Point(120, 39);
            this.kindComboBox.Name = "kindComboBox";
            this.kindComboBox.Size = new Size(220, 21);
            this.kindComboBox.TabIndex = 1;
            // 
            // addressLabel
            // 
            this.addressLabel.AutoSize = true;
            this.addressLabel.Location = new Point(12, 69);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Text = "Host address";
            // 
            // addressTextBox
            // 
            this.addressTextBox.Location = new Point(120, 66);
            this.addressTextBox.Name = "addressTextBox";
            this.addressTextBox.Size = new Size(220, 20);
            this.addressTextBox.TabIndex = 2;
            // 
            // groupLabel
            // 
            this.groupLabel.AutoSize = true;
            this.groupLabel.Location = new Point(12, 96);
            this.groupLabel.Name = "groupLabel";
            this.groupLabel.Text = "Group";
            // 
            // groupComboBox
            // 
            this.groupComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.groupComboBox.Location = new Point(120, 93);
            this.groupComboBox.Name = "groupComboBox";
            this.groupComboBox.Size = new Size(220, 21);
            this.groupComboBox.TabIndex = 3;
            // 
            // enabledCheckBox
            // 
            this.enabledCheckBox.AutoSize = true;
            this.enabledCheckBox.Location = new Point(120, 120);
            this.enabledCheckBox.Name = "enabledCheckBox";
            this.enabledCheckBox.TabIndex = 4;
            this.enabledCheckBox.Text = "Enabled";
            // 
            // emailLabel
            // 
            this.emailLabel.AutoSize = true;
            this.emailLabel.Location = new Point(12, 149);
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.Text = "Notification e-mail";
            // 
            // emailTextBox
            // 
            this.emailTextBox.Location = new Point(120, 146);
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new Size(220, 20);
            this.emailTextBox.TabIndex = 5;
            // 
            // okButton
            // 
            this.okButton.Location = new Point(184, 182);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.OnOkButtonClick);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(265, 182);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "Cancel";
            // 
            // NetworkItemForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(352, 217);
            this.Controls.AddRange(new Control[] {
                this.nameLabel, this.nameTextBox, this.kindLabel, this.kindComboBox,
                this.addressLabel, this.addressTextBox, this.groupLabel, this.groupComboBox,
                this.enabledCheckBox, this.emailLabel, this.emailTextBox, this.okButton, this.cancelButton});
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NetworkItemForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Network item";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
