/*
 * The Measurement settings page: scanning conditions, handheld, XRGA, calibration, colour bar
 * alignment, vacuum shutdown, error detection, net profiler and scanning options. It only shows
 * what MeasurementSettingsController pushes and reports what the user changes.
 */
using System;
using System.Windows.Forms;
using ATSIICore;
using AlraLio.ColorEnumerations;

namespace PressToolOptionsEditor.View.Measurement
{
    public class PnlMeasurementSettings : SettingsPage, IMeasurementSettingsView
    {
        /// <summary>
        /// The combo boxes hold the enum values themselves, so pushed values and user picks are
        /// compared and cast as enums.
        /// </summary>
        private readonly ComboBox _colorimetric;
        private readonly ComboBox _densitometric;
        /// <summary>
        /// The group boxes kept in fields are the sections that can be hidden as a whole; rows that
        /// hide on their own are reached through their control.
        /// </summary>
        private readonly GroupBox _handheldGroup;
        /// <summary>
        /// Each radio sits in its own row panel, and the three HandheldSelected setters set each
        /// radio's state one by one.
        /// </summary>
        private readonly RadioButton _handheldExact;
        private readonly RadioButton _handheld530;
        private readonly RadioButton _handheldSpectroEye;
        private readonly CheckBox _xrga;
        private readonly GroupBox _calibrationGroup;
        private readonly NumericUpDown _calInterval;
        private readonly NumericUpDown _calSnooze;
        private readonly CheckBox _calOnNewJob;
        private readonly ComboBox _alignment;
        private readonly GroupBox _vacuumGroup;
        private readonly CheckBox _vacuumEnabled;
        private readonly NumericUpDown _vacuumMinutes;
        private readonly GroupBox _errorDetectionGroup;
        private readonly CheckBox _makeReady;
        private readonly CheckBox _production;
        private readonly GroupBox _netProfilerGroup;
        private readonly CheckBox _netProfiler;
        private readonly GroupBox _scanningGroup;
        private readonly CheckBox _forceRecognition;
        private readonly CheckBox _barcodeRequired;
        private readonly ComboBox _scanningDevice;

        public event Action<DeviceMeasurementCondition> ColorimetricMeasurementConditionChanged;
        public event Action<DeviceMeasurementCondition> DensitometricMeasurementConditionChanged;
        public event Action<EHandheldType> HandheldSelected;
        public event Action XRGACheckedEvent;
        public event Action<int> CalibrationIntervalChanged;
        public event Action<int> CalibrationSnoozeChanged;
        public event Action<bool> CalibrateOnNewJobChanged;
        public event Action<ColorBar.EAlignment> ForceColorbarAlignmentChanged;
        public event Action<bool> VacuumAutoShutdownEnabledChanged;
        public event Action<int> VacuumAutoShutdownIntervalChanged;
        public event Action<bool> MakeReadyErrorDetectionChanged;
        public event Action<bool> ProductionErrorDetectionChanged;
        public event Action<bool> NetProfilerEnabledChanged;
        public event Action<bool> ForceRecognitionScanChanged;
        public event Action<bool> RequireBarcodeChanged;
        public event Action<EScanningDeviceType> ScanningDeviceTypeChanged;

        public PnlMeasurementSettings()
        {
            Name = "PnlMeasurementSettings";
            GroupBox conditions = AddSection("_grpConditions", "Scanning measurement conditions");
            // Both lists offer every DeviceMeasurementCondition value; a pick raises the matching
            // event with the chosen value.
            _colorimetric = AddChoice<DeviceMeasurementCondition>(conditions, "_cmbColorimetric", "Colorimetric", value => Raise(ColorimetricMeasurementConditionChanged, value));
            _densitometric = AddChoice<DeviceMeasurementCondition>(conditions, "_cmbDensitometric", "Densitometric", value => Raise(DensitometricMeasurementConditionChanged, value));

            _handheldGroup = AddSection("_grpHandheld", "Handheld instrument");
            // A radio raises HandheldSelected only when it becomes checked, so a radio being
            // cleared raises nothing; each caption maps to one EHandheldType, and "530" maps to
            // INTELLITRAX_53S.
            _handheldExact = AddRadio(_handheldGroup, "_rdHandheldExact", "eXact", () => Raise(HandheldSelected, EHandheldType.EXACT));
            _handheld530 = AddRadio(_handheldGroup, "_rdHandheld530", "530", () => Raise(HandheldSelected, EHandheldType.INTELLITRAX_53S));
            _handheldSpectroEye = AddRadio(_handheldGroup, "_rdHandheldSpectroEye", "SpectroEye", () => Raise(HandheldSelected, EHandheldType.SPECTROEYE));

            GroupBox calSpace = AddSection("_grpCalSpace", "Calibration standard");
            // Only a change to checked raises XRGACheckedEvent, and it carries no value; clearing
            // the box raises nothing, and neither does a value pushed through XRGAChecked.
            _xrga = AddCheck(calSpace, "_chkXRGA", "XRGA", isChecked => { if (isChecked && XRGACheckedEvent != null) XRGACheckedEvent(); });

            _calibrationGroup = AddSection("_grpCalibration", "Calibration");
            // The interval runs 0 to 1000 hours and the snooze 0 to 1440 minutes, which is one
            // day; pushing a value outside these ranges throws from NumericUpDown.Value.
            _calInterval = AddNumber(_calibrationGroup, "_numCalInterval", "Interval (hours)", 1000, value => Raise(CalibrationIntervalChanged, value));
            _calSnooze = AddNumber(_calibrationGroup, "_numCalSnooze", "Snooze (minutes)", 1440, value => Raise(CalibrationSnoozeChanged, value));
            // This check box is separate from the General page's CalibrateNewJob button and
            // reports through CalibrateOnNewJobChanged.
            _calOnNewJob = AddCheck(_calibrationGroup, "_chkCalOnNewJob", "Calibrate on new job", value => Raise(CalibrateOnNewJobChanged, value));

            GroupBox colorbar = AddSection("_grpColorbar", "Colour bar");
            // Lists AUTOMATIC, FORCE_LEFT and FORCE_RIGHT, in that order.
            _alignment = AddChoice<ColorBar.EAlignment>(colorbar, "_cmbAlignment", "Alignment", value => Raise(ForceColorbarAlignmentChanged, value));

            _vacuumGroup = AddSection("_grpVacuum", "Vacuum");
            _vacuumEnabled = AddCheck(_vacuumGroup, "_chkVacuumShutdown", "Automatic shutdown", value => Raise(VacuumAutoShutdownEnabledChanged, value));
            // The shutdown delay runs 0 to 1440 minutes.
            _vacuumMinutes = AddNumber(_vacuumGroup, "_numVacuumMinutes", "Shut down after (minutes)", 1440, value => Raise(VacuumAutoShutdownIntervalChanged, value));

            _errorDetectionGroup = AddSection("_grpErrorDetection", "Error detection");
            _makeReady = AddCheck(_errorDetectionGroup, "_chkErrorMakeReady", "Make ready", value => Raise(MakeReadyErrorDetectionChanged, value));
            _production = AddCheck(_errorDetectionGroup, "_chkErrorProduction", "Production", value => Raise(ProductionErrorDetectionChanged, value));

            _netProfilerGroup = AddSection("_grpNetProfiler", "NetProfiler");
            _netProfiler = AddCheck(_netProfilerGroup, "_chkNetProfiler", "Enabled", value => Raise(NetProfilerEnabledChanged, value));

            _scanningGroup = AddSection("_grpScanning", "Scanning");
            _forceRecognition = AddCheck(_scanningGroup, "_chkForceRecognition", "Always force recognition scan", value => Raise(ForceRecognitionScanChanged, value));
            _barcodeRequired = AddCheck(_scanningGroup, "_chkBarcodeRequired", "Barcode required", value => Raise(RequireBarcodeChanged, value));
            // The device list shares the scanning section with the two check boxes and can be
            // hidden on its own through ScanningDeviceTypeVisible.
            _scanningDevice = AddChoice<EScanningDeviceType>(_scanningGroup, "_cmbScanningDevice", "Scanning device", value => Raise(ScanningDeviceTypeChanged, value));
        }

        /// <summary>
        /// One generic helper serves every valued event; a null handler, meaning no subscriber, is
        /// skipped.
        /// </summary>
        private static void Raise<T>(Action<T> handler, T value)
        {
            if (handler != null) handler(value);
        }

        /// <summary>
        /// Every setter goes through Show, so it runs on the creating thread and the control's
        /// change does not raise the matching Changed event back to the controller.
        /// </summary>
        public DeviceMeasurementCondition ColorimetricCondition { set { Show(() => _colorimetric.SelectedItem = value); } }
        public DeviceMeasurementCondition DensitometricCondition { set { Show(() => _densitometric.SelectedItem = value); } }

        public bool HandheldSelectionVisible { set { Show(() => _handheldGroup.Visible = value); } }
        /// <summary>
        /// Hides the SpectroEye radio's row and leaves the other two radios in place.
        /// </summary>
        public bool SpectroEyeOptionVisible { set { Show(() => ShowRow(_handheldSpectroEye, value)); } }
        public bool HandheldSelectedExact { set { Show(() => _handheldExact.Checked = value); } }
        public bool HandheldSelected530 { set { Show(() => _handheld530.Checked = value); } }
        public bool HandheldSelectedSpectroEye { set { Show(() => _handheldSpectroEye.Checked = value); } }

        public bool XRGAChecked { set { Show(() => _xrga.Checked = value); } }
        /// <summary>
        /// Enabled only greys the box out; its checked state stays as last set.
        /// </summary>
        public bool XRGAEnabled { set { Show(() => _xrga.Enabled = value); } }

        public bool CalibrationSettingsVisible { set { Show(() => _calibrationGroup.Visible = value); } }
        /// <summary>
        /// The value must lie within 0 to 1000, the spinner's range.
        /// </summary>
        public int CalibrationInterval { set { Show(() => _calInterval.Value = value); } }
        public int CalibrationSleepMinutes { set { Show(() => _calSnooze.Value = value); } }
        public bool CalibrationOnNewJob { set { Show(() => _calOnNewJob.Checked = value); } }

        /// <summary>
        /// SelectedItem matches by equality against the boxed enum items, so any EAlignment value
        /// finds its entry.
        /// </summary>
        public ColorBar.EAlignment ForceColorbarAlignmentSetting { set { Show(() => _alignment.SelectedItem = value); } }

        /// <summary>
        /// Hides the whole vacuum section; AutoVacuumShutdownEnabled and AutoVacuumShutdownInterval
        /// still set its controls while it is hidden.
        /// </summary>
        public bool VacuumShutdownSettingsVisible { set { Show(() => _vacuumGroup.Visible = value); } }
        public bool AutoVacuumShutdownEnabled { set { Show(() => _vacuumEnabled.Checked = value); } }
        public int AutoVacuumShutdownInterval { set { Show(() => _vacuumMinutes.Value = value); } }

        public bool ErrorDetectionVisible { set { Show(() => _errorDetectionGroup.Visible = value); } }
        public bool ErrorDetectionMakeReadyEnabled { set { Show(() => _makeReady.Checked = value); } }
        public bool ErrorDetectionProductionEnabled { set { Show(() => _production.Checked = value); } }

        public bool NetProfilerVisible { set { Show(() => _netProfilerGroup.Visible = value); } }
        public bool NetProfilerEnabled { set { Show(() => _netProfiler.Checked = value); } }

        public bool ScanningOptionsVisible { set { Show(() => _scanningGroup.Visible = value); } }
        public bool ForceRecognitionEnabled { set { Show(() => _forceRecognition.Checked = value); } }
        /// <summary>
        /// Hides only the barcode row; the force-recognition row stays visible.
        /// </summary>
        public bool BarcodeRequiredVisible { set { Show(() => ShowRow(_barcodeRequired, value)); } }
        public bool BarcodeRequired { set { Show(() => _barcodeRequired.Checked = value); } }
        public bool ScanningDeviceTypeVisible { set { Show(() => ShowRow(_scanningDevice, value)); } }
        public EScanningDeviceType ScanningDeviceType { set { Show(() => _scanningDevice.SelectedItem = value); } }
    }
}
