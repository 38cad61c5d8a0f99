/*
 * Contract for the measurement settings page that MeasurementSettingsController fills and listens
 * to: the events report the user's changes, the set-only properties show stored values, and each
 * Visible property shows or hides one section.
 */
using System;
using ATSIICore;
using AlraLio.ColorEnumerations;

namespace PressToolOptionsEditor.View.Measurement
{
    public interface IMeasurementSettingsView
    {
        event Action<DeviceMeasurementCondition> ColorimetricMeasurementConditionChanged;
        event Action<DeviceMeasurementCondition> DensitometricMeasurementConditionChanged;
        /// <summary>
        /// Raised with the handheld type whose radio the user has just checked.
        /// </summary>
        event Action<EHandheldType> HandheldSelected;
        /// <summary>
        /// Carries no value; PnlMeasurementSettings raises it only when the XRGA box becomes
        /// checked, not when it is cleared.
        /// </summary>
        event Action XRGACheckedEvent;
        event Action<int> CalibrationIntervalChanged;
        /// <summary>
        /// The stored value for this event is pushed back through CalibrationSleepMinutes.
        /// </summary>
        event Action<int> CalibrationSnoozeChanged;
        event Action<bool> CalibrateOnNewJobChanged;
        event Action<ColorBar.EAlignment> ForceColorbarAlignmentChanged;
        event Action<bool> VacuumAutoShutdownEnabledChanged;
        event Action<int> VacuumAutoShutdownIntervalChanged;
        event Action<bool> MakeReadyErrorDetectionChanged;
        event Action<bool> ProductionErrorDetectionChanged;
        event Action<bool> NetProfilerEnabledChanged;
        event Action<bool> ForceRecognitionScanChanged;
        event Action<bool> RequireBarcodeChanged;
        event Action<EScanningDeviceType> ScanningDeviceTypeChanged;

        DeviceMeasurementCondition ColorimetricCondition { set; }
        DeviceMeasurementCondition DensitometricCondition { set; }

        bool HandheldSelectionVisible { set; }
        /// <summary>
        /// Unlike the section Visible properties, this hides one row inside the handheld section;
        /// BarcodeRequiredVisible and ScanningDeviceTypeVisible do the same inside the scanning
        /// section.
        /// </summary>
        bool SpectroEyeOptionVisible { set; }
        /// <summary>
        /// Each handheld setter sets only its own radio's state.
        /// </summary>
        bool HandheldSelectedExact { set; }
        bool HandheldSelected530 { set; }
        bool HandheldSelectedSpectroEye { set; }

        bool XRGAChecked { set; }
        /// <summary>
        /// XRGAChecked sets the tick, and XRGAEnabled sets whether the user can change it.
        /// </summary>
        bool XRGAEnabled { set; }

        bool CalibrationSettingsVisible { set; }
        int CalibrationInterval { set; }
        int CalibrationSleepMinutes { set; }
        bool CalibrationOnNewJob { set; }

        ColorBar.EAlignment ForceColorbarAlignmentSetting { set; }

        bool VacuumShutdownSettingsVisible { set; }
        bool AutoVacuumShutdownEnabled { set; }
        int AutoVacuumShutdownInterval { set; }

        bool ErrorDetectionVisible { set; }
        bool ErrorDetectionMakeReadyEnabled { set; }
        bool ErrorDetectionProductionEnabled { set; }

        bool NetProfilerVisible { set; }
        bool NetProfilerEnabled { set; }

        bool ScanningOptionsVisible { set; }
        bool ForceRecognitionEnabled { set; }
        bool BarcodeRequiredVisible { set; }
        bool BarcodeRequired { set; }
        bool ScanningDeviceTypeVisible { set; }
        EScanningDeviceType ScanningDeviceType { set; }
    }
}
