// Starts the real main window on a fresh settings folder, with a Shower that records what it shows
// and answers the pickers with preset paths.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GenericGUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PressToolOptionsEditor.Tests
{
    /// <summary>
    /// Keeps every message and error in lists instead of showing a box, so tests can assert on
    /// them. Both pickers return PickedPath, which stays null until a test sets it.
    /// </summary>
    public class RecordingShower : Shower
    {
        public readonly List<string> Messages = new List<string>();
        public readonly List<Exception> Errors = new List<Exception>();
        public string PickedPath;

        public RecordingShower() : base(null) { }

        public override void PopupMessageBox(string message) { Messages.Add(message); }
        public override void PopupMessageBoxWithTitle(string message, string title) { Messages.Add(message); }
        public override void PopupErrorMessageBox(Exception exception) { Errors.Add(exception); }
        public override string PopupFolderDialog(string startFolder) { return PickedPath; }
        public override string PopupFileDialog(string startPath) { return PickedPath; }
    }

    public sealed class Editor : IDisposable
    {
        /// <summary>
        /// Passed through a static field because TestMainForm's constructor takes only the settings
        /// folder, so CreateShower has no other way to reach the recorder. Start sets it just
        /// before building the form. The assembly-wide DisableTestParallelization keeps two editors
        /// from starting at once and overwriting it.
        /// </summary>
        private static RecordingShower _nextShower;
        /// <summary>
        /// Each editor gets its own temporary folder named with a fresh GUID, so tests never share
        /// settings files.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "ptoe-" + Guid.NewGuid().ToString("N"));
        public RecordingShower Shower;
        private MainForm _form;

        /// <summary>
        /// Writes Application.ini before the form starts, because the type and flags decide which
        /// controls the pages show. string.Format writes the booleans as True or False. For
        /// example, Editor("ZONETRAX") writes Type=ZONETRAX and False for all four flags.
        /// </summary>
        public Editor(string type = "INTELLITRAX", bool belrero = false, bool barcode = false, bool inkKeyControl = false, bool densityOnly = false)
        {
            Directory.CreateDirectory(Folder);
            File.WriteAllText(Path.Combine(Folder, "Application.ini"), string.Format(
                "[Application]\nType={0}\nBelrero={1}\nBarcodeEnabled={2}\nInkKeyControl={3}\nDensityOnly={4}\n", type, belrero, barcode, inkKeyControl, densityOnly));
            Start();
        }

        public string LogFolder { get { return Path.Combine(Folder, "Logs"); } }

        /// <summary>
        /// Builds a new form on the same folder, so a value survives only if it was written to the
        /// settings files and read back. Start also replaces Shower, so messages and errors
        /// recorded before the restart are no longer visible.
        /// </summary>
        public void Restart()
        {
            _form.Close();
            Start();
        }

        /// <summary>Brings a page's tab to the front and finds one of its controls by name.</summary>
        public T Find<T>(string page, string name) where T : Control
        {
            // The tab page is named "_tab" plus the page, so "General" selects "_tabGeneral".
            // DoEvents lets the tab switch be processed before the search. Controls.Find searches
            // all nested controls, and Single throws unless exactly one control has that name.
            var tabs = (TabControl)_form.Controls["_tabs"];
            tabs.SelectedTab = tabs.TabPages["_tab" + page];
            Application.DoEvents();
            return (T)tabs.SelectedTab.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Closes the form before deleting the folder recursively.
        /// </summary>
        public void Dispose()
        {
            _form.Close();
            Directory.Delete(Folder, true);
        }

        private void Start()
        {
            // The recorder must be in _nextShower before the form is constructed, because
            // TestMainForm.CreateShower returns whatever that field holds.
            Shower = _nextShower = new RecordingShower();
            _form = new TestMainForm(Folder);
            _form.Show();
            Application.DoEvents();
        }

        private class TestMainForm : MainForm
        {
            public TestMainForm(string settingsFolder) : base(settingsFolder) { }

            protected override Shower CreateShower() { return _nextShower; }
        }
    }
}
