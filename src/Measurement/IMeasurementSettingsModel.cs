/*
 * Contract for measurement settings: scanning measurement conditions, handheld and scanning device
 * types, calibration timing, auto vacuum shutdown, error detection, recognition scan, barcode and
 * NetProfiler flags.
 */
using ATSIICore;
using AlraLio.ColorEnumerations;
using AlraLio.Utility.Application;

namespace PressToolOptionsEditor.Measurement
{
    public interface IMeasurementSettingsModel
    {
        EApplicationType ApplicationType { get; }

        DeviceMeasurementCondition ScanningColorimetricMeasurementCondition { get; set; }

        DeviceMeasurementCondition ScanningDensitometricMeasurementCondition { get; set; }

        EHandheldType SelectedHandheldType { get; set; }

        ECalSpaceType CalSpaceStandardType { get; set; }
        ColorBar.EAlignment ForceColorbarAlignmentSetting { get; set; }

        /// <summary>
        /// Queries whether SpectroEye, or any handheld, may be chosen; they are separate from the
        /// SelectedHandheldType property.
        /// </summary>
        bool IsSpectroEyeSelectionAllowed();

        bool IsHandheldSelectionAllowed();

        int GetCalIntervalHours();

        int GetCalSnooze();

        bool GetCalibrateOnNewJob();

        /// <summary>
        /// By their parameter names, the interval setter takes hours, and the snooze and
        /// vacuum-shutdown setters take minutes.
        /// </summary>
        void SetCalIntervalHours(int hours);

        void SetCalSnooze(int minutes);

        void SetCalibrateOnNewJob(bool isCalOnNewJob);

        bool AutoVacuumShutdownModeEnabled { get; set; }
        bool AlwaysForceRecognitionScan { get; set; }
        bool BarcodeRequired { get; set; }

        int GetAutoVacuumShutdownMinutes();

        void SetAutoVacuumShutdownMinutes(int minutes);

        bool GetMakeReadyErrorDetectionEnabled();
        bool GetProductionErrorDetectionEnabled();

        /// <summary>
        /// Error detection is switched separately for make-ready and for production.
        /// </summary>
        void SetMakeReadyErrorDetectionEnabled(bool isEnabled);
        void SetProductionErrorDetectionEnabled(bool isEnabled);

        void SetNetProfilerEnabled(bool isEnabled);

        bool IsNetProfilerEnabled();
        ATSIICore.EScanningDeviceType ScanningDeviceType { get; set; }
    }
}
