/*
 * Looks up a display setting's default on/off value by key, for a given application type.
 */
using AlraLio.Utility.Application;

namespace PressToolOptionsEditor.ShowHide
{
    /// <summary>
    /// Provides access to display settings (such as solids, tints, overprints, gray balance, etc.)
    /// </summary>
    public interface IShowHideSettings
    {
        bool GetDefaultSetting(string key, EApplicationType applicationType);
    }
}
