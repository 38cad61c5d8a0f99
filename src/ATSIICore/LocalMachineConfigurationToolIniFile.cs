/*
 * This machine's configuration ini file: minus-paper flags, DeltaE formula, calibration timing,
 * auto vacuum shutdown and colour bar alignment verification. The calibration interval is kept in
 * minutes and read back in whole hours.
 */
namespace ATSIICore
{
    /// <summary>
    /// Groups its keys into five sections of one file; callers use the class directly, as it
    /// implements no interface.
    /// </summary>
    public class LocalMachineConfigurationToolIniFile : IniFile
    {
        private const string MinusPaper = "MinusPaper";
        private const string Calibration = "Calibration";
        private const string Measurement = "Measurement";
        private const string Vacuum = "Vacuum";
        private const string Verification = "ColorbarAlignmentVerification";

        public LocalMachineConfigurationToolIniFile(string filePath) : base(filePath)
        {
        }

        /// <summary>
        /// The five minus-paper flags all default to off.
        /// </summary>
        public bool MinusPaperDensity
        {
            get { return GetBool(MinusPaper, "Density", false); }
            set { SetBool(MinusPaper, "Density", value); }
        }

        public bool MinusPaperHueError
        {
            get { return GetBool(MinusPaper, "HueError", false); }
            set { SetBool(MinusPaper, "HueError", value); }
        }

        public bool MinusPaperGrayness
        {
            get { return GetBool(MinusPaper, "Grayness", false); }
            set { SetBool(MinusPaper, "Grayness", value); }
        }

        public bool MinusPaperPrintContrast
        {
            get { return GetBool(MinusPaper, "PrintContrast", false); }
            set { SetBool(MinusPaper, "PrintContrast", value); }
        }

        public bool MinusPaperGrayBalance
        {
            get { return GetBool(MinusPaper, "GrayBalance", false); }
            set { SetBool(MinusPaper, "GrayBalance", value); }
        }

        public bool CalibrateOnNewJob
        {
            get { return GetBool(Calibration, "CalibrateOnNewJob", false); }
            set { SetBool(Calibration, "CalibrateOnNewJob", value); }
        }

        public void SetCalibrationOnNewJob(bool calibrate)
        {
            // Same as setting CalibrateOnNewJob; both write [Calibration] CalibrateOnNewJob.
            CalibrateOnNewJob = calibrate;
        }

        /// <summary>
        /// Shares the [Measurement] section name with MeasurementOptions; their keys differ, so one
        /// file could hold both without either overwriting the other.
        /// </summary>
        public EDeltaECalculation GetDeltaECalculation()
        {
            return GetEnum(Measurement, "DeltaECalculation", EDeltaECalculation.DE2000);
        }

        public void SetDeltaECalculation(EDeltaECalculation deltaECalculation)
        {
            SetEnum(Measurement, "DeltaECalculation", deltaECalculation);
        }

        public int GetCalIntervalHours()
        {
            // Integer division truncates: the default 480 minutes gives 8, 90 gives 1, 30 gives 0;
            // pass minutes, not hours, to SetCalIntervalMinutes, since writing 2 reads back as 0.
            return GetInt(Calibration, "IntervalMinutes", 8 * 60) / 60;
        }

        public void SetCalIntervalMinutes(int minutes)
        {
            // Written as is; nothing limits the value here, and the getter divides it by 60.
            SetInt(Calibration, "IntervalMinutes", minutes);
        }

        public int GetCalSnooze()
        {
            // Unlike the interval, the snooze is kept and returned in minutes, with no conversion.
            return GetInt(Calibration, "SnoozeMinutes", 30);
        }

        public void SetCalSnooze(int minutes)
        {
            SetInt(Calibration, "SnoozeMinutes", minutes);
        }

        public bool IsAutoVacuumShutdownModeEnabled()
        {
            // Auto vacuum shutdown is off by default; its delay defaults to 15 minutes and, like
            // the other ints, is stored without a range check, so zero or negatives are kept.
            return GetBool(Vacuum, "AutoShutdownEnabled", false);
        }

        public void SetAutoVacuumShutdownModeEnabled(bool enabled)
        {
            SetBool(Vacuum, "AutoShutdownEnabled", enabled);
        }

        public int GetAutoVacuumShutdownMinutes()
        {
            return GetInt(Vacuum, "AutoShutdownMinutes", 15);
        }

        public void SetAutoVacuumShutdownMinutes(int minutes)
        {
            SetInt(Vacuum, "AutoShutdownMinutes", minutes);
        }

        public bool GetVerifyColorbarAlignmetInMakeReadyMode()
        {
            // Both verification modes default to true, so they read true unless the file holds a
            // parseable false.
            return GetBool(Verification, "MakeReady", true);
        }

        public void SetVerifyColorbarAlignmentInMakeReadyMode(bool verify)
        {
            SetBool(Verification, "MakeReady", verify);
        }

        public bool GetVerifyColorbarAlignmetInProductionMode()
        {
            return GetBool(Verification, "Production", true);
        }

        public void SetVerifyColorbarAlignmentInProductionMode(bool verify)
        {
            SetBool(Verification, "Production", verify);
        }
    }
}
