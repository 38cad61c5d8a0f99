/*
 * Contract for the More settings page that MoreSettingsController fills and listens to: the events
 * report the user's changes and browse requests, and the set-only properties show stored values.
 */
using System;
using ATSIICore.Util;

namespace PressToolOptionsEditor.View.More
{
    public interface IMoreSettingsView
    {
        event Action<bool> SubstrateCompensationEnabledChanged;
        event Action<bool> ProjectTemplateWizardEnabledChanged;
        event Action<EExternalJobType> ExternalJobTypeChanged;
        event Action BrowseExternalJobInputDirectory;
        event Action BrowseBelreroJobInputDirectory;
        event Action BrowseExternalApplicationFilePath;
        event Action<bool> ExternalApplicationEnabledChanged;

        bool SubstrateCompensationEnabled { set; }
        bool BelreroJobSettingsVisible { set; }
        string BelreroInboxDirectory { set; }
        bool ExternalJobSettingsVisible { set; }
        bool ExternalJobNoneSelected { set; }
        bool ExternalJobColorCertSelected { set; }
        bool ExternalJobJDFSelected { set; }
        bool ExternalJobInputDirectoryEnabled { set; }
        string ExternalJobInputDirectory { set; }
        bool EasyTraxEditorSettingsVisible { set; }
        bool LaunchProjectTemplateWizardEnabled { set; }
        bool IsExternalApplicationEnabled { set; }
        string ExternalApplicationFilePath { set; }
    }
}
