/*
 * Holds a project's network items, file name and modified flag, and runs the close, open and save
 * cycle through Windows Forms dialogs, raising an event after each step. Both OpenProject
 * overloads first go through CloseProject and give up if it returns Cancel. SaveProject falls back
 * to SaveProjectAs while no file name is known. Both save paths write through Write, which clears
 * the modified flag. CloseProject relies on that flag to tell whether a requested save actually
 * happened. Load parses every item into a temporary list first, so an unreadable file leaves the
 * closed project empty and unnamed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace AlroVex.NetworkLibrary.Designer
{
    /// <summary>
    /// The network items of one project file (*.cnnd, plain XML), and the file itself.
    /// </summary>
    public class ProjectData
    {
        private const string FileFilter = "Designer files|*.cnnd";

        private List<NetworkItem> _netItems = new List<NetworkItem>();
        /// <summary>
        /// Set from outside through Modified. Cleared by Write, by Load and by CloseProject.
        /// </summary>
        private bool _modified;
        private string _filename = "";

        public event EventHandler FileCleared;
        public event EventHandler FileOpened;
        public event EventHandler FileSaved;
        public event EventHandler FileSavedAs;

        public List<NetworkItem> NetItems
        {
            get { return _netItems; }
        }

        public bool Modified
        {
            get { return _modified; }
            set { _modified = value; }
        }

        /// <summary>
        /// The project's file, "" before it is first saved or opened.
        /// </summary>
        public string Filename
        {
            get { return _filename; }
        }

        /// <summary>
        /// Asks whether to save a modified project, then empties it. Cancel, or a save that did
        /// not happen, keeps everything and returns Cancel.
        /// </summary>
        public DialogResult CloseProject()
        {
            DialogResult result = DialogResult.OK;
            if (_modified)
            {
                result = MessageBox.Show("The project has been modified. Save the changes?", "Save",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                    return result;
                if (result == DialogResult.Yes)
                {
                    SaveProject();
                    // If SaveProject went on to SaveProjectAs and the user cancelled that dialog,
                    // nothing was written and the flag is still set. The close is then abandoned,
                    // so no unsaved items are lost.
                    if (_modified)
                        return DialogResult.Cancel;
                }
            }

            // Each item's monitoring is stopped before the list drops it.
            foreach (NetworkItem item in _netItems)
                item.StopMonitoring();
            _netItems.Clear();
            _filename = "";
            _modified = false;
            Raise(FileCleared);
            // Returns OK when nothing was modified, otherwise Yes or No. Callers here only test
            // for Cancel.
            return result;
        }

        public void OpenProject()
        {
            if (CloseProject() == DialogResult.Cancel)
                return;

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = FileFilter;
            // Cancelling the file dialog leaves the project closed and empty.
            if (dialog.ShowDialog() == DialogResult.OK)
                Load(dialog.FileName);
        }

        public void OpenProject(string filename)
        {
            if (CloseProject() == DialogResult.Cancel)
                return;

            Load(filename);
        }

        public void SaveProject()
        {
            if (_filename == "")
            {
                SaveProjectAs();
                return;
            }

            Write(_filename);
            Raise(FileSaved);
        }

        public void SaveProjectAs()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = FileFilter;
            dialog.DefaultExt = "cnnd";
            if (dialog.ShowDialog() != DialogResult.OK)
                return;

            Write(dialog.FileName);
            // The name is taken only after Write returns. If writing throws, the previous name and
            // the modified flag stay as they were.
            _filename = dialog.FileName;
            Raise(FileSavedAs);
        }

        void Load(string filename)
        {
            List<NetworkItem> items = new List<NetworkItem>();
            try
            {
                XmlDocument document = new XmlDocument();
                document.Load(filename);
                // GetElementsByTagName matches NetworkItem elements at any depth, not only direct
                // children of the root. An exception from NetworkItem.ReadXml also ends in the
                // catch below.
                foreach (XmlElement element in document.DocumentElement.GetElementsByTagName("NetworkItem"))
                    items.Add(NetworkItem.ReadXml(element));
            }
            catch (Exception e)
            {
                MessageBox.Show("The project file can't be read: " + e.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reached only when every element parsed, so the project never holds part of a file.
            _netItems.AddRange(items);
            _filename = filename;
            _modified = false;
            Raise(FileOpened);
        }

        /// <summary>
        /// Writes a Project root element and lets each item write its own XML inside it. The
        /// modified flag is cleared only once the writer has been disposed without an exception.
        /// </summary>
        void Write(string filename)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(filename, settings))
            {
                writer.WriteStartElement("Project");
                foreach (NetworkItem item in _netItems)
                    item.WriteXml(writer);
                writer.WriteEndElement();
            }
            _modified = false;
        }

        void Raise(EventHandler handler)
        {
            // The null check covers events that have no subscribers.
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
