/*
 * Adapts several option stores to the interface the measurement settings controller uses. Scanning
 * conditions, calibration space, net profiler and scanning options go to the measurement options,
 * and the handheld model and colour bar alignment go to the instrument options. Calibration
 * timing, vacuum shutdown and colour bar verification go to the local machine configuration ini
 * file, while the application type and Belrero flag come from the application type settings.
 * Members keep no copies, so when a rule writes one condition and then reads the other, each read
 * goes back to the store.
 */
using ATSIICore;
using ATSIICore.Util;
using ColorBar;
using PressToolOptionsEditor.View.Measurement;
using AlraLio.ColorEnumerations;
using AlraLio.Utility.Application;

namespace PressToolOptionsEditor.Measurement
{
    public class MeasurementSettingsModel : IMeasurementSettingsModel
    {
        private readonly IApplicationTypeSettings _applicationTypeSettings;
        private readonly IMeasurementOptions _measurementOptions;
        private readonly IInstrumentOptions _instrumentOptions;
        private readonly LocalMachineConfigurationToolIniFile _lmctIniFile;

        public MeasurementSettingsModel(IApplicationTypeSettings applicationTypeSettings, IMeasurementOptions measurementOptions, IInstrumentOptions instrumentOptions, LocalMachineConfigurationToolIniFile lmctIniFile)
        {
            _applicationTypeSettings = applicationTypeSettings;
            _measurementOptions = measurementOptions;
            _instrumentOptions = instrumentOptions;
            _lmctIniFile = lmctIniFile;
        }

        /// <summary>
        /// Read from the application type settings on every access.
        /// </summary>
        public EApplicationType ApplicationType { get { return _applicationTypeSettings.ApplicationType; } }

        public DeviceMeasurementCondition ScanningColorimetricMeasurementCondition
        {
            get { return _measurementOptions.GetSystemColorimetricMeasurementCondition(); }
            set { _measurementOptions.SetSystemColorimetricMeasurementCondition(value); }
        }

        public DeviceMeasurementCondition ScanningDensitometricMeasurementCondition
        {
            get { return _measurementOptions.GetSystemDensitometricMeasurementCondition(); }
            set { _measurementOptions.SetSystemDensitometricMeasurementCondition(value); }
        }

        public EHandheldType SelectedHandheldType
        {
            get { return _instrumentOptions.GetHandheldModel(); }
            set { _instrumentOptions.SetHandheldModel(value); }
        }

        public ECalSpaceType CalSpaceStandardType
        {
            get { return _measurementOptions.GetCalSpaceTypeSystemSetting(); }
            set { _measurementOptions.SetCalSpaceTypeSystemSetting(value); }
        }

        public ColorBar.EAlignment ForceColorbarAlignmentSetting
        {
            get { return _instrumentOptions.GetForceAlignmentSetting(); }
            // The enum is stored as its underlying integer written as a string, so a value of 2
            // becomes "2", while the getter returns the enum directly.
            set { _instrumentOptions.SetForceAlignment(((int)value).ToString()); }
        }

        public bool IsSpectroEyeSelectionAllowed()
        {
            // SpectroEye can be picked in every mode except Belrero.
            return _applicationTypeSettings.IsBelrero == false;
        }

        public bool IsHandheldSelectionAllowed()
        {
            bool allowed;

            EApplicationType appType = _applicationTypeSettings.ApplicationType;

            // Handheld choice is offered only for INTELLITRAX.
            if (appType == EApplicationType.INTELLITRAX)
            {
                allowed = true;
            }
            else
            {
                allowed = false;
            }

            return allowed;
        }

        public int GetCalIntervalHours()
        {
            return _lmctIniFile.GetCalIntervalHours();
        }

        public int GetCalSnooze()
        {
            return _lmctIniFile.GetCalSnooze();
        }

        public bool GetCalibrateOnNewJob()
        {
            return _lmctIniFile.CalibrateOnNewJob;
        }

        public void SetCalIntervalHours(int hours)
        {
            _lmctIniFile.SetCalIntervalMinutes(hours * 60);
        }

        public void SetCalSnooze(int minutes)
        {
            _lmctIniFile.SetCalSnooze(minutes);
        }

        public void SetCalibrateOnNewJob(bool isCalOnNewJob)
        {
            _lmctIniFile.CalibrateOnNewJob = isCalOnNewJob;
        }
    
        /// <summary>
        /// The vacuum enable flag and its minutes are separate ini entries; the controller redraws
        /// both after changing either.
        /// </summary>
        public bool AutoVacuumShutdownModeEnabled
        {
            get { return _lmctIniFile.IsAutoVacuumShutdownModeEnabled(); }
            set { _lmctIniFile.SetAutoVacuumShutdownModeEnabled(value); }
        }

        public int GetAutoVacuumShutdownMinutes()
        {
            return _lmctIniFile.GetAutoVacuumShutdownMinutes();
        }

        public void SetAutoVacuumShutdownMinutes(int minutes)
        {
            _lmctIniFile.SetAutoVacuumShutdownMinutes(minutes);
        }

        /// <summary>
        /// The page's error detection options are the colour bar alignment verification flags for
        /// make-ready and production modes in the ini file.
        /// </summary>
        public bool GetMakeReadyErrorDetectionEnabled()
        {
            return _lmctIniFile.GetVerifyColorbarAlignmetInMakeReadyMode();
        }

        public bool GetProductionErrorDetectionEnabled()
        {
            return _lmctIniFile.GetVerifyColorbarAlignmetInProductionMode();
        }

        public void SetMakeReadyErrorDetectionEnabled(bool isEnabled)
        {
            _lmctIniFile.SetVerifyColorbarAlignmentInMakeReadyMode(isEnabled);
        }

        public  void SetProductionErrorDetectionEnabled(bool isEnabled)
        {
            _lmctIniFile.SetVerifyColorbarAlignmentInProductionMode(isEnabled);
        }

        public  void SetNetProfilerEnabled(bool isEnabled)
        {
            // The net profiler flag lives in the measurement options, not in the ini file.
            _measurementOptions.SetNetProfilerEnabled(isEnabled);
        }

        public  bool IsNetProfilerEnabled()
        {
            return _measurementOptions.IsNetProfilerEnabled();
        }

        public bool AlwaysForceRecognitionScan
        {
            get { return _measurementOptions.ForceRecognitionScan; }
            set { _measurementOptions.ForceRecognitionScan = value; }
        }

        public bool BarcodeRequired
        {
            get { return _measurementOptions.BarcodeRequired; }
            set { _measurementOptions.BarcodeRequired = value; }
        }

        public EScanningDeviceType ScanningDeviceType
        {
            // Changing the device type leaves the stored conditions as they are; the controller
            // re-runs the condition rules afterwards.
            get { return _measurementOptions.GetScanningDeviceType(); }
            set { _measurementOptions.SetScanningDeviceType(value); }
        }
    }
}
