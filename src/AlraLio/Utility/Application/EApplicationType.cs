/*
 * The application the editor configures, and the settings that say which one runs and whether the
 * press is a Belrero press.
 */
namespace AlraLio.Utility.Application
{
    public enum EApplicationType
    {
        INTELLITRAX,
        ZONETRAX,
        EASY_TRAX_EDITOR
    }

    public interface IApplicationTypeSettings
    {
        EApplicationType ApplicationType { get; }
        bool IsBelrero { get; }
    }
}
