/*
 * The press tool options that the More page reads and writes: the Belrero inbox directory path,
 * G7 job substrate compensation and the external application to launch.
 */
namespace PressToolOptionsEditor
{
    public interface IPressToolOptions
    {
        string BelreroInboxDirectory { get; set; }
        bool IsG7JobSubstrateCompEnabled();
        void SetG7JobSubstrateCompEnabled(bool enabled);
        bool IsLaunchExternalApplicationEnabled { get; set; }
        string LaunchExternalApplicationFilePath { get; set; }
    }
}
