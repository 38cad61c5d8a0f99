/*
 * External job options: the job type that imports jobs, the input folder of each type and the
 * Belrero inbox. With no stored type, a Belrero press defaults to the Belrero API and any other to
 * NONE.
 */
using ATSIICore.Util;

namespace ATSIICore
{
    public interface IExternalJobOptions
    {
        EExternalJobType GetExternalJobType(bool isBelrero);
        void SetExternalJobType(EExternalJobType externalJobType);
        string GetColorCertExternalJobDirectory();
        void SetColorCertExternalJobDirectory(string directory);
        string GetJDFExternalJobDirectory();
        void SetJDFExternalJobDirectory(string directory);
        string GetBelreroInboxDirectory();
        void SetBelreroInboxDirectory(string directory);
    }

    public class ExternalJobOptions : IniFile, IExternalJobOptions
    {
        /// <summary>
        /// Internal so PressToolOptionsFromIniFile reads and writes the same [ExternalJobs]
        /// BelreroInboxDirectory entry; renaming either constant moves the entry for both classes.
        /// </summary>
        internal const string Section = "ExternalJobs";
        internal const string BelreroInboxKey = "BelreroInboxDirectory";

        public ExternalJobOptions(string filePath) : base(filePath)
        {
        }

        /// <summary>
        /// The Belrero default applies only when Type is missing or names no member; a stored value
        /// wins either way, e.g. Type=jdf gives JDF even with isBelrero true, since GetEnum ignores
        /// case.
        /// </summary>
        public EExternalJobType GetExternalJobType(bool isBelrero)
        {
            return GetEnum(Section, "Type", isBelrero ? EExternalJobType.BELRERO_API : EExternalJobType.NONE);
        }

        public void SetExternalJobType(EExternalJobType externalJobType)
        {
            // Stored by member name, such as BELRERO_API, which is what GetExternalJobType parses
            // back.
            SetEnum(Section, "Type", externalJobType);
        }

        public string GetColorCertExternalJobDirectory()
        {
            // An empty string, not null, comes back when no folder is stored; the JDF and inbox
            // getters work the same way.
            return GetString(Section, "ColorCertDirectory", "");
        }

        public void SetColorCertExternalJobDirectory(string directory)
        {
            // Written as given; a null directory becomes an empty value that reads back as "", and
            // surrounding spaces are trimmed on reading.
            SetString(Section, "ColorCertDirectory", directory);
        }

        public string GetJDFExternalJobDirectory()
        {
            return GetString(Section, "JDFDirectory", "");
        }

        public void SetJDFExternalJobDirectory(string directory)
        {
            SetString(Section, "JDFDirectory", directory);
        }

        public string GetBelreroInboxDirectory()
        {
            return GetString(Section, BelreroInboxKey, "");
        }

        public void SetBelreroInboxDirectory(string directory)
        {
            SetString(Section, BelreroInboxKey, directory);
        }
    }
}
