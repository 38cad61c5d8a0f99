/*
 * Contract for other settings: substrate compensation, the Belrero inbox folder, the external job
 * type and its input folder, launching the project template wizard, and an external application's
 * enabled flag and file path.
 */
using ATSIICore.Util;
using AlraLio.Utility.Application;

namespace PressToolOptionsEditor.More
{
    public interface IMoreSettingsModel
    {
        bool SubstrateCompensationEnabled { get; set; }

        bool IsBelreroMode();

        string GetBelreroInboxDirectory();

        void SetBelreroInboxDirectory(string directory);

        EExternalJobType ExternalJobType { get; set; }

        EApplicationType ApplicationType { get; }
        /// <summary>
        /// Input folders are kept per external job type, so both the getter and the setter take the
        /// type they apply to.
        /// </summary>
        string GetExternalJobTypeInputDirectory(EExternalJobType activeType);
        void SetExternalJobInputDirectory(EExternalJobType activeType, string directory);

        bool GetIsLaunchProjectTemplateWizardEnabled();

        void SetIsLaunchProjectTemplateWizardEnabled(bool enabled);

        bool GetIsExternalApplicationEnabled();
        void SetIsExternalApplicationEnabled(bool enabled);
        string GetExternalApplicationFilePath();
        void SetExternalApplicationFilePath(string path);
    }
}
