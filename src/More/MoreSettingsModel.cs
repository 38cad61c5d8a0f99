/*
 * Adapts several option stores to the interface the More settings controller uses. Press tool
 * options hold substrate compensation and the external program, external job options hold the job
 * type and import folders, and the ATS2 ini file holds the wizard startup flag. Members read or
 * write straight through to these stores and keep no copies, so each read goes back to the store.
 */
using System;
using ATSIICore;
using ATSIICore.Util;

namespace PressToolOptionsEditor.More
{
    public class MoreSettingsModel : IMoreSettingsModel
    {
        private readonly IExternalJobOptions _externalJobOptions;
        private readonly IPressToolOptions _pressToolOptions;
        /// <summary>
        /// Fixed at construction; it is passed to the job type lookup and decides whether the
        /// Belrero section is shown.
        /// </summary>
        private readonly bool _isBelrero;
        private readonly IATS2IniFile _ats2IniFile;

        public MoreSettingsModel(IExternalJobOptions externalJobOptions, IPressToolOptions pressToolOptions, IATS2IniFile ats2IniFile, bool isBelrero, AlraLio.Utility.Application.EApplicationType applicationType)
        {
            _externalJobOptions = externalJobOptions;
            _pressToolOptions = pressToolOptions;
            _ats2IniFile = ats2IniFile;
            _isBelrero = isBelrero;
            ApplicationType = applicationType;
        }

        public bool SubstrateCompensationEnabled
        {
            get { return _pressToolOptions.IsG7JobSubstrateCompEnabled(); }
            set { _pressToolOptions.SetG7JobSubstrateCompEnabled(value); }
        }

        public bool IsBelreroMode()
        {
            return _isBelrero;
        }

        public string GetBelreroInboxDirectory()
        {
            return _externalJobOptions.GetBelreroInboxDirectory();
        }

        public void SetBelreroInboxDirectory(string directory)
        {
            _externalJobOptions.SetBelreroInboxDirectory(directory);
        }

        public EExternalJobType ExternalJobType
        {
            // Reading passes the Belrero flag to the options store, while writing does not.
            get { return _externalJobOptions.GetExternalJobType(_isBelrero); }
            set { _externalJobOptions.SetExternalJobType(value); }
        }

        public AlraLio.Utility.Application.EApplicationType ApplicationType { get; private set; }

        /// <summary>
        /// Maps a job type to its folder setting. NONE yields an empty string, BELRERO_API reads
        /// the same inbox setting as GetBelreroInboxDirectory, and a value outside the enum throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public string GetExternalJobTypeInputDirectory(EExternalJobType activeType)
        {
            switch (activeType)
            {
                case EExternalJobType.NONE:
                    return "";
                case EExternalJobType.COLOR_CERT:
                    return _externalJobOptions.GetColorCertExternalJobDirectory();
                case EExternalJobType.JDF:
                    return _externalJobOptions.GetJDFExternalJobDirectory();
                case EExternalJobType.BELRERO_API:
                    return _externalJobOptions.GetBelreroInboxDirectory();
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Writes the folder for the given type, and NONE is a no-op, so a folder picked while no
        /// type is active is not stored. The default case sitting above NONE changes nothing,
        /// because C# switch sections do not depend on their order.
        /// </summary>
        public void SetExternalJobInputDirectory(EExternalJobType activeType, string directory)
        {
            switch (activeType)
            {
                case EExternalJobType.COLOR_CERT:
                    _externalJobOptions.SetColorCertExternalJobDirectory(directory);
                    break;
                case EExternalJobType.JDF:
                    _externalJobOptions.SetJDFExternalJobDirectory(directory);
                    break;
                case EExternalJobType.BELRERO_API:
                    _externalJobOptions.SetBelreroInboxDirectory(directory);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(_externalJobOptions.GetExternalJobType(_isBelrero).ToString());
                case EExternalJobType.NONE:
                    break;
            }
        }

        /// <summary>
        /// The wizard setting is stored as the editor tutorial startup flag in the ATS2 ini file.
        /// </summary>
        public bool GetIsLaunchProjectTemplateWizardEnabled()
        {
            return _ats2IniFile.IsLaunchEditorsTutorialOnStartup();
        }

        public void  SetIsLaunchProjectTemplateWizardEnabled(bool enabled)
        {
            _ats2IniFile.SetLaunchEditorsTutorialOnStartup(enabled);
        }

        public bool GetIsExternalApplicationEnabled()
        {
            return _pressToolOptions.IsLaunchExternalApplicationEnabled;
        }

        public void SetIsExternalApplicationEnabled(bool enabled)
        {
            _pressToolOptions.IsLaunchExternalApplicationEnabled = enabled;
        }

        public string GetExternalApplicationFilePath()
        {
            return _pressToolOptions.LaunchExternalApplicationFilePath;
        }

        public void SetExternalApplicationFilePath(string path)
        {
            _pressToolOptions.LaunchExternalApplicationFilePath = path;
        }
    }
}
