/*
 * System measurement options: the scanning conditions, the calibration space, the net profiler,
 * recognition scan, barcode and scanning device settings, kept in one ini file.
 */
using AlraLio.ColorEnumerations;

namespace ATSIICore
{
    public interface IMeasurementOptions
    {
        /// <summary>
        /// Colorimetric and densitometric conditions are separate keys, so they can differ; both
        /// fall back to STATUS_T.
        /// </summary>
        DeviceMeasurementCondition GetSystemColorimetricMeasurementCondition();
        void SetSystemColorimetricMeasurementCondition(DeviceMeasurementCondition condition);
        DeviceMeasurementCondition GetSystemDensitometricMeasurementCondition();
        void SetSystemDensitometricMeasurementCondition(DeviceMeasurementCondition condition);
        ECalSpaceType GetCalSpaceTypeSystemSetting();
        void SetCalSpaceTypeSystemSetting(ECalSpaceType calSpaceType);
        bool IsNetProfilerEnabled();
        void SetNetProfilerEnabled(bool enabled);
        bool ForceRecognitionScan { get; set; }
        bool BarcodeRequired { get; set; }
        EScanningDeviceType GetScanningDeviceType();
        void SetScanningDeviceType(EScanningDeviceType scanningDeviceType);
    }

    /// <summary>
    /// Every key of this store sits under [Measurement]; the file path decides which ini file that
    /// is.
    /// </summary>
    public class MeasurementOptions : IniFile, IMeasurementOptions
    {
        private const string Section = "Measurement";

        public MeasurementOptions(string filePath) : base(filePath)
        {
        }

        public DeviceMeasurementCondition GetSystemColorimetricMeasurementCondition()
        {
            // A stored "mixed_visual_4_bit" reads back as MIXED_VISUAL_4_BIT since case is
            // ignored; a name with no member, like "STATUS_E", gives STATUS_T.
            return GetEnum(Section, "ColorimetricCondition", DeviceMeasurementCondition.STATUS_T);
        }

        public void SetSystemColorimetricMeasurementCondition(DeviceMeasurementCondition condition)
        {
            SetEnum(Section, "ColorimetricCondition", condition);
        }

        public DeviceMeasurementCondition GetSystemDensitometricMeasurementCondition()
        {
            return GetEnum(Section, "DensitometricCondition", DeviceMeasurementCondition.STATUS_T);
        }

        public void SetSystemDensitometricMeasurementCondition(DeviceMeasurementCondition condition)
        {
            SetEnum(Section, "DensitometricCondition", condition);
        }

        public ECalSpaceType GetCalSpaceTypeSystemSetting()
        {
            // Defaults to STANDARD; XRGA is returned only when stored.
            return GetEnum(Section, "CalSpaceType", ECalSpaceType.STANDARD);
        }

        public void SetCalSpaceTypeSystemSetting(ECalSpaceType calSpaceType)
        {
            SetEnum(Section, "CalSpaceType", calSpaceType);
        }

        public bool IsNetProfilerEnabled()
        {
            // The net profiler reads as off unless the file holds a true value.
            return GetBool(Section, "NetProfilerEnabled", false);
        }

        public void SetNetProfilerEnabled(bool enabled)
        {
            SetBool(Section, "NetProfilerEnabled", enabled);
        }

        /// <summary>
        /// Exposed as properties rather than get and set methods, but stored the same way, as True
        /// or False under [Measurement].
        /// </summary>
        public bool ForceRecognitionScan
        {
            get { return GetBool(Section, "ForceRecognitionScan", false); }
            set { SetBool(Section, "ForceRecognitionScan", value); }
        }

        public bool BarcodeRequired
        {
            get { return GetBool(Section, "BarcodeRequired", false); }
            set { SetBool(Section, "BarcodeRequired", value); }
        }

        public EScanningDeviceType GetScanningDeviceType()
        {
            // Defaults to DEVICE_SCANNER; a number stored in place of a name also parses, e.g. "1"
            // gives DEVICE_COLOR_ZONE_CONTROL.
            return GetEnum(Section, "ScanningDeviceType", EScanningDeviceType.DEVICE_SCANNER);
        }

        /// <summary>
        /// Written by name, so the stored value keeps meaning the same member if the enum is
        /// reordered, which a stored number would not.
        /// </summary>
        public void SetScanningDeviceType(EScanningDeviceType scanningDeviceType)
        {
            SetEnum(Section, "ScanningDeviceType", scanningDeviceType);
        }
    }
}
