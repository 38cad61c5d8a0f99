/*
 * The program-wide application settings, read from one ini file ([Application] Type, Belrero,
 * BarcodeEnabled) that the start hands in. Every read goes back to the file, so changing it and
 * restarting switches the application type and the Belrero mode.
 */
using AlraLio.Utility.Application;

namespace ATSIICore.Util
{
    public static class ApplicationOptions
    {
        public const string Section = "Application";

        public static IniFile Settings { get; set; }

        public static EApplicationType ApplicationType
        {
            get { return Settings.GetEnum(Section, "Type", EApplicationType.INTELLITRAX); }
        }

        public static bool IsBelrero()
        {
            return Settings.GetBool(Section, "Belrero", false);
        }

        public static bool IsBarcodeEnabled()
        {
            return Settings.GetBool(Section, "BarcodeEnabled", false);
        }
    }

    /// <summary>
    /// Hands the application type and Belrero flag of ApplicationOptions to the page models.
    /// </summary>
    public class ApplicationTypeSettings : IApplicationTypeSettings
    {
        public EApplicationType ApplicationType
        {
            get { return ApplicationOptions.ApplicationType; }
        }

        public bool IsBelrero
        {
            get { return ApplicationOptions.IsBelrero(); }
        }
    }
}
