/*
 * The main window: builds the option stores over the ini files of one settings folder, one Shower,
 * and the General, Measurement and More pages, each a model, view and controller, on three tabs.
 * Application.ini holds the application type, the Belrero and barcode flags, and the ink key
 * control and density-only flags that the General page is built with.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AlraLio.Utility;
using ATSIICore;
using ATSIICore.Util;
using GenericGUI;
using PressToolOptionsEditor.General;
using PressToolOptionsEditor.Measurement;
using PressToolOptionsEditor.More;
using PressToolOptionsEditor.View.General;
using PressToolOptionsEditor.View.Measurement;
using PressToolOptionsEditor.View.More;

namespace PressToolOptionsEditor
{
    public class MainForm : Form
    {
        /// <summary>
        /// Kept in a field so it can be disposed when the form closes; it is the only controller
        /// held this way.
        /// </summary>
        private readonly GeneralController _generalController;

        public MainForm(string settingsFolder)
        {
            Text = "Press Tool Options";
            Size = new System.Drawing.Size(960, 720);
            var applicationSettings = new IniFile(Path.Combine(settingsFolder, "Application.ini"));
            // When Application.ini does not exist yet, defaults are written: type INTELLITRAX and
            // all four flags false, so the InkKeyControl and DensityOnly reads below then see
            // false.
            if (!File.Exists(Path.Combine(settingsFolder, "Application.ini")))
            {
                applicationSettings.SetString(ApplicationOptions.Section, "Type", "INTELLITRAX");
                applicationSettings.SetBool(ApplicationOptions.Section, "Belrero", false);
                applicationSettings.SetBool(ApplicationOptions.Section, "BarcodeEnabled", false);
                applicationSettings.SetBool(ApplicationOptions.Section, "InkKeyControl", false);
                applicationSettings.SetBool(ApplicationOptions.Section, "DensityOnly", false);
            }
            // Set before the More page's model is built, and that call reads IsBelrero and
            // ApplicationType from ApplicationOptions.
            ApplicationOptions.Settings = applicationSettings;
            var fileLocationHelper = new FileLocationHelper(settingsFolder);
            // Ensures the log folder exists; CreateDirectory does nothing when it is already
            // there.
            Directory.CreateDirectory(fileLocationHelper.GetLogFileDirectory());

            // These stores are shared between pages: ATS2 goes to General and More, the LMCT file
            // to General and Measurement, and pressToolOptions to General and More.
            var ats2IniFile = new ATS2IniFile(Path.Combine(settingsFolder, "ATS2.ini"));
            var lmctIniFile = new LocalMachineConfigurationToolIniFile(Path.Combine(settingsFolder, "LocalMachineConfigurationTool.ini"));
            // The same PressToolOptions.ini path also backs ExternalJobOptions on the More page.
            string pressToolOptionsPath = Path.Combine(settingsFolder, "PressToolOptions.ini");
            var pressToolOptions = new PressToolOptionsFromIniFile(pressToolOptionsPath);
            // Obtained through the virtual CreateShower while this constructor runs, so an
            // override executes before a derived class's own constructor body.
            Shower shower = CreateShower();

            var generalView = new PnlGeneral();
            // The InkKeyControl and DensityOnly flags are read with false passed as the default.
            var generalModel = new GeneralModel(pressToolOptions, fileLocationHelper, applicationSettings.GetBool(ApplicationOptions.Section, "InkKeyControl", false));
            _generalController = new GeneralController(generalModel, generalView, applicationSettings.GetBool(ApplicationOptions.Section, "DensityOnly", false), shower, ats2IniFile, lmctIniFile, pressToolOptions);

            var measurementView = new PnlMeasurementSettings();
            var measurementModel = new MeasurementSettingsModel(new ApplicationTypeSettings(), new MeasurementOptions(Path.Combine(settingsFolder, "MeasurementOptions.ini")),
                new InstrumentOptions(Path.Combine(settingsFolder, "InstrumentOptions.ini")), lmctIniFile);
            new MeasurementSettingsController(measurementModel, measurementView, shower);

            var moreView = new PnlMoreSettings();
            var moreModel = new MoreSettingsModel(new ExternalJobOptions(pressToolOptionsPath), pressToolOptions, ats2IniFile, ApplicationOptions.IsBelrero(), ApplicationOptions.ApplicationType);
            new MoreSettingsController(moreModel, moreView, shower);

            var tabs = new TabControl { Name = "_tabs", Dock = DockStyle.Fill };
            AddPage(tabs, "General", generalView);
            AddPage(tabs, "Measurement", measurementView);
            AddPage(tabs, "More", moreView);
            Controls.Add(tabs);
        }

        /// <summary>
        /// Virtual so a subclass can supply its own Shower; the default one parents every popup to
        /// this form.
        /// </summary>
        protected virtual Shower CreateShower()
        {
            return new Shower(this);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Disposes the General controller before the base handling raises the FormClosed
            // event.
            _generalController.Dispose();
            base.OnFormClosed(e);
        }

        private static void AddPage(TabControl tabs, string title, Control page)
        {
            // Tab names are "_tab" plus the title, for example "_tabGeneral"; the page is docked
            // to fill its tab.
            var tab = new TabPage(title) { Name = "_tab" + title, AutoScroll = true };
            page.Dock = DockStyle.Fill;
            tab.Controls.Add(page);
            tabs.TabPages.Add(tab);
        }
    }
}
