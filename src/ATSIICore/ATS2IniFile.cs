/*
 * The ATS2 ini file: measurement logging and whether the editors' tutorial (the project template
 * wizard) starts with the program.
 */
namespace ATSIICore
{
    /// <summary>
    /// Exposes only the tutorial flag; the logging flag is reached through ATS2IniFile itself.
    /// </summary>
    public interface IATS2IniFile
    {
        bool IsLaunchEditorsTutorialOnStartup();
        void SetLaunchEditorsTutorialOnStartup(bool launch);
    }

    public class ATS2IniFile : IniFile, IATS2IniFile
    {
        private const string Section = "ATS2";

        public ATS2IniFile(string filePath) : base(filePath)
        {
        }

        public bool IsLoggingOn()
        {
            return GetBool(Section, "LoggingOn", false);
        }

        public void SetLoggingOn(bool loggingOn)
        {
            // Written as "True" or "False" under [ATS2], the form GetBool parses back.
            SetBool(Section, "LoggingOn", loggingOn);
        }

        public bool IsLaunchEditorsTutorialOnStartup()
        {
            // Defaults to true, so the tutorial flag reads true when the key is missing or holds
            // text bool.TryParse rejects, such as "1"; the logging flag defaults to off instead.
            return GetBool(Section, "LaunchEditorsTutorialOnStartup", true);
        }

        public void SetLaunchEditorsTutorialOnStartup(bool launch)
        {
            SetBool(Section, "LaunchEditorsTutorialOnStartup", launch);
        }
    }
}
