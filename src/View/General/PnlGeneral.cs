/*
 * The General settings page: graph count, measurement delay, DeltaE formula, the general check
 * buttons, removing old log files and the colour-library buttons. It only shows what
 * GeneralController pushes and reports what the user changes.
 */
using System;
using System.Windows.Forms;
using ATSIICore;
using AlraLio.UI.ColorWrapper;

namespace PressToolOptionsEditor.View.General
{
    public class PnlGeneral : SettingsPage, IPnlGeneral
    {
        private readonly NumericUpDown _graphCount;
        /// <summary>
        /// Shows the graph count's allowed range next to the spinner; its text is built from
        /// _graphMin and _graphMax.
        /// </summary>
        private readonly Label _graphRange = new Label { AutoSize = true };
        private int _graphMin;
        private int _graphMax;
        private readonly NumericUpDown _measDelay;
        private readonly GroupBox _deltaEGroup;
        private readonly ListBox _deltaE;
        /// <summary>
        /// Holds one slot per GeneralCheckButtons value, indexed by (int)value, so the enum's
        /// values must run 0, 1, 2 and on without gaps; a value not added in the constructor keeps
        /// a null slot.
        /// </summary>
        private readonly CheckBox[] _checkButtons = new CheckBox[Enum.GetValues(typeof(GeneralCheckButtons)).Length];
        private readonly Button _pantoneLiveSubscribe;

        public event Action<GeneralCheckButtons, bool> CheckButtonPressed;
        public event Action<string> DeltaESelected;
        public event Action<int> NumberOfGraphsChanged;
        public event Action<int> MeasDelayChanged;
        public event Action RemoveOldLogFilesEvent;
        public event Action PantoneLiveConfigurationRequested;
        public event Action PantoneLiveSubscribeRequested;

        public PnlGeneral()
        {
            Name = "PnlGeneral";
            GroupBox graphs = AddSection("_grpGraphs", "Graphs and measurement");
            // The spinner allows 0 to 99, and a pushed graph count outside that range throws from
            // NumericUpDown.Value.
            _graphCount = AddNumber(graphs, "_numGraphCount", "Number of visible graphs", 99, value => Raise(NumberOfGraphsChanged, value));
            _graphCount.Parent.Controls.Add(_graphRange);
            // Places the range label 8 pixels right of the spinner inside its row: the spinner
            // sits at x 310 and is 80 wide, so the label starts at x 398.
            _graphRange.Location = new System.Drawing.Point(_graphCount.Right + 8, 6);
            _measDelay = AddNumber(graphs, "_numMeasDelay", "Measurement delay (seconds)", 600, value => Raise(MeasDelayChanged, value));

            _deltaEGroup = AddSection("_grpDeltaE", "DeltaE calculation");
            _deltaE = AddRow(_deltaEGroup, "Formula", new ListBox { Name = "_lstDeltaE", Width = 240, Height = 28 });
            // The ListBox is not built through AddChoice, so this handler checks Showing itself
            // and ignores a cleared selection before raising the selected item's text.
            _deltaE.SelectedIndexChanged += (s, e) => { if (!Showing && _deltaE.SelectedItem != null && DeltaESelected != null) DeltaESelected((string)_deltaE.SelectedItem); };

            GroupBox minusPaper = AddSection("_grpMinusPaper", "Minus paper");
            AddCheckButton(minusPaper, GeneralCheckButtons.Density, "Density");
            AddCheckButton(minusPaper, GeneralCheckButtons.HueError, "Hue error");
            AddCheckButton(minusPaper, GeneralCheckButtons.Grayness, "Grayness");
            AddCheckButton(minusPaper, GeneralCheckButtons.PrintContrast, "Print contrast");
            AddCheckButton(minusPaper, GeneralCheckButtons.GrayBalance, "Gray balance");

            GroupBox other = AddSection("_grpOther", "Jobs and logging");
            AddCheckButton(other, GeneralCheckButtons.CalibrateNewJob, "Calibrate on new job");
            AddCheckButton(other, GeneralCheckButtons.EnableMeasurementLog, "Measurement log");
            AddCheckButton(other, GeneralCheckButtons.G7JobSubstrateComp, "G7 job substrate compensation");
            // Buttons raise on every click, with no Showing check, because pushing values never
            // clicks them.
            AddButton(other, "_btnRemoveOldLogFiles", "Log files older than a month", "Remove old log files", () => Raise(RemoveOldLogFilesEvent));

            GroupBox pantoneLive = AddSection("_grpPantoneLive", "PantoneLIVE");
            AddButton(pantoneLive, "_btnPantoneLiveConfigure", "Account", "Configure...", () => Raise(PantoneLiveConfigurationRequested));
            _pantoneLiveSubscribe = AddButton(pantoneLive, "_btnPantoneLiveSubscribe", "Palettes", "Subscribe...", () => Raise(PantoneLiveSubscribeRequested));
        }

        private void AddCheckButton(GroupBox section, GeneralCheckButtons button, string caption)
        {
            // The lambda captures this call's button, so each check box reports its own enum value
            // together with its new state.
            _checkButtons[(int)button] = AddCheck(section, "_chk" + button, caption, isChecked =>
            {
                if (CheckButtonPressed != null) CheckButtonPressed(button, isChecked);
            });
        }

        private static void Raise(Action handler)
        {
            if (handler != null) handler();
        }

        private static void Raise(Action<int> handler, int value)
        {
            if (handler != null) handler(value);
        }

        public void PopulateMinusPaperButtons(GeneralCheckButtons button, bool buttonChecked)
        {
            // Showing is set while the box changes, so the controller's own push does not come
            // back as CheckButtonPressed.
            Show(() => _checkButtons[(int)button].Checked = buttonChecked);
        }

        public void SelectDeltaECalculation(EDeltaECalculation deltaECalc)
        {
            // Selects by the converter's display string, so it matches only when the list holds
            // that exact string.
            Show(() => _deltaE.SelectedItem = DeltaECalculationNameConverter.GetDeltaEStringFromEnum(deltaECalc));
        }

        public void AddDeltaEListBoxItem(string listBoxItem)
        {
            Show(() =>
            {
                _deltaE.Items.Add(listBoxItem);
                // Grows the list to show every item without scrolling: with an item height of 13
                // and three items, the list is 45, its row 49 and the section 81 pixels tall.
                _deltaE.Height = _deltaE.ItemHeight * _deltaE.Items.Count + 6;
                _deltaE.Parent.Height = _deltaE.Height + 4;
                _deltaEGroup.Height = _deltaE.Height + 36;
            });
        }

        public void PopulateGraphCount(int graphs)
        {
            Show(() => _graphCount.Value = graphs);
        }

        public void PopulateGraphMin(int minValue)
        {
            // Both bounds are stored, so whichever arrives second completes the label; before
            // PopulateGraphMax the max is still 0, giving for example "(1 to 0)".
            _graphMin = minValue;
            Show(ShowGraphRange);
        }

        public void PopulateGraphMax(int maxValue)
        {
            _graphMax = maxValue;
            Show(ShowGraphRange);
        }

        private void ShowGraphRange()
        {
            _graphRange.Text = string.Format("({0} to {1})", _graphMin, _graphMax);
        }

        public bool DeltaEGroupBoxVisible
        {
            set { Show(() => _deltaEGroup.Visible = value); }
        }

        public void MeasurementLogEnabledCheck(bool measurementLogEnabled)
        {
            // Uses the same check box as the EnableMeasurementLog check button.
            Show(() => _checkButtons[(int)GeneralCheckButtons.EnableMeasurementLog].Checked = measurementLogEnabled);
        }

        public bool PantoneLiveSubscribeEnabled
        {
            set { Show(() => _pantoneLiveSubscribe.Enabled = value); }
        }

        public void SetMeasDelay(int measDelay)
        {
            Show(() => _measDelay.Value = measDelay);
        }

        public void SetVacuumControlsVisible(bool isVisible)
        {
            // Shows or hides the measurement delay spinner's whole row.
            Show(() => ShowRow(_measDelay, isVisible));
        }
    }
}
