/*
 * Contract for after-scan settings, with two delegate types for change notices carrying a string
 * or a bool.
 */
using ATSIICore;

namespace PressToolOptionsEditor.PostScan
{
    public delegate void StringUpdated(string updatedString);
    public delegate void BoolUpdated(bool updatedBool);
    /// <summary>
    /// Setters write check boxes by ini section and key, or set file names and flags. The events
    /// tell listeners to update the SDF file name, react to SVF checking, or show or hide the TVF
    /// controls and label.
    /// </summary>
    public interface IPostScanModel
    {
        void SetCheckBox(string section, string key, bool buttonCheck);
        void SetTVFFileName(string fileName);
        void SetIsLoggingOn(bool selected);
        void SetSVFFileName(string fileName);
        bool CLFOnAfterScan { get; }
        void SetCLCChecked(bool isChecked);
        bool IsBelreroApplication { get; }
        bool LaunchCLCAfterTarTolChange { get; set; }
        bool TagCLFCalibrationStandard { get; set; }
        bool TagSVFCalibrationStandard { get; set; }
        bool TagTVFCalibrationStandard { get; set; }
        bool TagPCPOCalibrationStandard { get; set; }
        event StringUpdated UpdateSDFFileName;
        event System.Action eGetSDFFixByFileName;
        event System.Action SVFCheckedChanged;
        event System.Action<bool> TVFMakeVisible;
        event System.Action<bool> TVFLabelMakeVisible;
        void SVFChecked(bool buttonChecked);
    }
}
