/*
 * Identifies which general-page check box changed; GeneralController maps each value to one stored
 * setting.
 */
namespace PressToolOptionsEditor
{
    public enum GeneralCheckButtons
    {
        Density,
        HueError,
        Grayness,
        PrintContrast,
        GrayBalance,
        CalibrateNewJob,
        EnableMeasurementLog,
        G7JobSubstrateComp
    }
}
