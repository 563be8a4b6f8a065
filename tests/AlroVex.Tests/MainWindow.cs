/*
 * Builds a live main form for tests without running its constructor, then drives it through
 * reflection. The object is created uninitialised and the base Form constructor is run on it. The
 * private fields, layout, delegates and saved settings are then set up in the constructor's order
 * before the form is shown. Handlers are called by name with the sender and arguments an event
 * would pass. WithDialogs answers the modal dialogs those handlers open by polling from a timer
 * while the handler runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using AlroVex.NetworkLibrary.Designer;
using AlroVex.SelveNia;
using AlroVex.SelveNia.Classes;

namespace AlroVex.Tests
{
    /// <summary>
    /// SelveNiaForm behind the licence check: its constructor's steps but CheckLicense, through
    /// reflection, on an instance that the constructor never ran on.
    /// </summary>
    class MainWindow
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public readonly SelveNiaForm Form;

        public MainWindow()
        {
            Form = (SelveNiaForm)FormatterServices.GetUninitializedObject(typeof(SelveNiaForm));
            // Runs Form's parameterless constructor on the raw object so the base window state
            // exists before any control is added.
            typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(Form, null);
            Set("data", new ProjectData());
            Set("properties", new ProgramProperties());
            Set("logData", new List<MonitorLogEntry>());
            Call("InitializeComponent");
            // The date pickers start two days before today and end one day after, so entries
            // logged today fall inside the range.
            Get<TabControl>("tabControl").SelectedIndex = 0;
            Get<DateTimePicker>("startDateTimePicker").Value = DateTime.Today - new TimeSpan(2, 0, 0, 0);
            Get<DateTimePicker>("endDateTimePicker").Value = DateTime.Today + new TimeSpan(1, 0, 0, 0);
            FieldInfo invoker = typeof(SelveNiaForm).GetField("invoker", Members);
            // Binds the invoker field, with whatever delegate type it is declared as, to
            // UpdateNetItemData on this instance.
            invoker.SetValue(Form, Delegate.CreateDelegate(invoker.FieldType, Form, "UpdateNetItemData"));
            Call("SetProjectDataDelegates");
            Call("LoadSettings");
            Form.Show();
        }

        public ProjectData Data
        {
            get { return Get<ProjectData>("data"); }
        }

        public T Get<T>(string field)
        {
            // Looks up public or non-public instance fields by name; an unknown name gives a null
            // FieldInfo and so a NullReferenceException.
            return (T)typeof(SelveNiaForm).GetField(field, Members).GetValue(Form);
        }

        void Set(string field, object value)
        {
            typeof(SelveNiaForm).GetField(field, Members).SetValue(Form, value);
        }

        public void Call(string method, params object[] args)
        {
            typeof(SelveNiaForm).GetMethod(method, Members).Invoke(Form, args);
        }

        public List<MonitorLogEntry> Log()
        {
            return Get<List<MonitorLogEntry>>("logData");
        }

        public List<string> RecentFiles()
        {
            List<string> files = new List<string>();
            // Each recent entry keeps its file path in ToolTipText, the same property OpenRecent
            // sets on the item it passes.
            foreach (ToolStripItem item in Get<ToolStripMenuItem>("recentToolStripMenuItem").DropDownItems)
                files.Add(item.ToolTipText);
            return files;
        }

        /// <summary>File > Recent, with the file as one of its entries.</summary>
        public void OpenRecent(string file)
        {
            Call("OnRecentItemClick", new ToolStripMenuItem { ToolTipText = file }, EventArgs.Empty);
        }

        /// <summary>Runs the handler, answering the modal dialogs it opens, in turn.</summary>
        public void WithDialogs(string handler, params Action<Form>[] answers)
        {
            // Invokes the handler as an event would, with a null sender and empty arguments.
            WithDialogs(() => Call(handler, null, EventArgs.Empty), answers);
        }

        public static void WithDialogs(Action action, params Action<Form>[] answers)
        {
            List<Form> answered = new List<Form>();
            // A Windows Forms timer ticks on the UI thread, and modal dialogs keep pumping
            // messages, so ticks go on while the action is blocked in ShowDialog.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form top = null;
                foreach (Form form in Application.OpenForms)
                    if (form.Modal && form.Visible)
                        top = form;
                // Skips when no dialog is up, when the top dialog is the one answered last, or
                // when every answer is used. A dialog that shows again after a message box is
                // answered again, so edit, message box, edit takes three answers for two forms.
                if (top == null || answered.Contains(top) && answered[answered.Count - 1] == top || answered.Count == answers.Length)
                    return;
                answered.Add(top);
                // Answered after the tick, which can't come again while a dialog it opens is shown.
                top.BeginInvoke(answers[answered.Count - 1], top);
            };
            timer.Start();
            action();
            timer.Stop();
        }

        /// <summary>A project file with one computer per name and address given.</summary>
        public static string ProjectFile(params string[] namesAndAddresses)
        {
            string file = Path.GetTempFileName();
            string items = "";
            // Takes name and address pairs; an odd count throws on the missing address at i + 1.
            for (int i = 0; i < namesAndAddresses.Length; i += 2)
                items += "<NetworkItem Name='" + namesAndAddresses[i] + "' Kind='Computer' Group='' Enabled='True' X='0' Y='0' Address='" +
                    namesAndAddresses[i + 1] + "' Email='' State='0' Error='' />";
            File.WriteAllText(file, "<Project>" + items + "</Project>");
            return file;
        }
    }
}
