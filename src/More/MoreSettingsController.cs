/*
 * Runs the "More" settings page. On construction it copies the model's stored values into the
 * view, then subscribes to the view's events so each user change is written to the model and,
 * where the page depends on it, read back into the view. After each write the controller re-reads
 * from the model instead of keeping the value the user picked. Folder and file pickers and error
 * boxes go through the shared shower. An exception raised while browsing is shown to the user
 * instead of leaving the event handler.
 */
using System;
using System.Windows.Forms;
using ATSIICore.Util;
using PressToolOptionsEditor.View.More;

namespace PressToolOptionsEditor.More
{
    public class MoreSettingsController
    {
        private readonly IMoreSettingsModel _model;
        private readonly IMoreSettingsView _view;
        private readonly GenericGUI.Shower _shower;

        public MoreSettingsController(IMoreSettingsModel model, IMoreSettingsView view, GenericGUI.Shower shower)
        {
            _model = model;
            _view = view;
            _shower = shower;

            // The view is filled before events are wired, so the handlers are not yet subscribed
            // while the initial values are pushed.
            InitView();

            WireUpEvents();
        }


        private void InitView()
        {
            InitG7Settings();
            InitExternalJobSettings();
            InitBelreroJobSettings();
            InitEasyTraxEditorSettings();
            InitExternalApplicationSettings();
        }

        private void InitExternalApplicationSettings()
        {
            _view.IsExternalApplicationEnabled = _model.GetIsExternalApplicationEnabled();
            _view.ExternalApplicationFilePath = _model.GetExternalApplicationFilePath();
        }

        private  void InitG7Settings()
        {
            _view.SubstrateCompensationEnabled = _model.SubstrateCompensationEnabled;
        }

        private  void InitExternalJobSettings()
        {
            // The external job section is always shown; only its contents vary with the stored job
            // type.
            _view.ExternalJobSettingsVisible = true;
            UpdateExternalJobSettingsView();
        }

        private void UpdateExternalJobSettingsView()
        {
            EExternalJobType active = _model.ExternalJobType;

            // All three choices are cleared first so that at most one ends up selected. A type
            // with no case below, such as BELRERO_API, leaves all three cleared and the directory
            // box as it was.
            _view.ExternalJobNoneSelected = false;
            _view.ExternalJobColorCertSelected = false;
            _view.ExternalJobJDFSelected = false;

            switch (active)
            {
                case EExternalJobType.NONE:
                    _view.ExternalJobNoneSelected = true;
                    // NONE has no folder, so the box is disabled and emptied.
                    _view.ExternalJobInputDirectoryEnabled = false;
                    _view.ExternalJobInputDirectory = string.Empty;
                    break;
                case EExternalJobType.COLOR_CERT:
                    _view.ExternalJobColorCertSelected = true;
                    _view.ExternalJobInputDirectoryEnabled = true;

                    _view.ExternalJobInputDirectory = _model.GetExternalJobTypeInputDirectory(EExternalJobType.COLOR_CERT);
                    break;
                case EExternalJobType.JDF:
                    _view.ExternalJobJDFSelected = true;
                    _view.ExternalJobInputDirectoryEnabled = true;

                    _view.ExternalJobInputDirectory = _model.GetExternalJobTypeInputDirectory(EExternalJobType.JDF);
                    break;
            }
        }

        private  void InitBelreroJobSettings()
        {
            // The Belrero inbox is read only when its section is shown.
            bool isBelreroMode = _model.IsBelreroMode();  
            _view.BelreroJobSettingsVisible = isBelreroMode;

            if (isBelreroMode)
            {
                _view.BelreroInboxDirectory = _model.GetBelreroInboxDirectory();
            }
        }

        private void InitEasyTraxEditorSettings()
        {
            AlraLio.Utility.Application.EApplicationType appType = _model.ApplicationType;
            // The wizard option is shown only for EASY_TRAX_EDITOR; other application types hide
            // it without loading its value.
            if (appType == AlraLio.Utility.Application.EApplicationType.EASY_TRAX_EDITOR)
            {
                _view.EasyTraxEditorSettingsVisible = true;
                _view.LaunchProjectTemplateWizardEnabled = _model.GetIsLaunchProjectTemplateWizardEnabled();
            }
            else
            {
                _view.EasyTraxEditorSettingsVisible = false;
            }
        }

        private  void WireUpEvents()
        {
            _view.SubstrateCompensationEnabledChanged += OnSubstrateCompensationEnabledChanged;
            _view.ProjectTemplateWizardEnabledChanged += OnProjectTemplateWizardEnabledChanged;
            _view.ExternalJobTypeChanged += OnExternalJobTypeChanged;
            _view.BrowseExternalJobInputDirectory += OnBrowseExternalJobInputDirectory;
            _view.BrowseBelreroJobInputDirectory += OnBrowseBelreroJobInputDirectory;
            _view.BrowseExternalApplicationFilePath += OnBrowseExternalApplicationFilePath;
            _view.ExternalApplicationEnabledChanged += OnExternalApplicationEnabledChanged;
        }

        private void OnSubstrateCompensationEnabledChanged(bool isEnabled)
        {
            _model.SubstrateCompensationEnabled = isEnabled;
        }

        private void OnProjectTemplateWizardEnabledChanged(bool isEnabled)
        {
            _model.SetIsLaunchProjectTemplateWizardEnabled(isEnabled);
        }

        private void OnExternalJobTypeChanged(EExternalJobType externalJobType)
        {
            // The new type is stored before redrawing, so the update reads the folder for the type
            // just chosen.
            _model.ExternalJobType = externalJobType; 
            UpdateExternalJobSettingsView();
        }

        private void OnBrowseExternalJobInputDirectory()
        {
            try
            {
                // The dialog opens at the folder of the current type. With NONE the model returns
                // an empty path and ignores the set, so the box ends up empty whatever folder was
                // picked.
                EExternalJobType active = _model.ExternalJobType;

                string selectedItem = _shower.PopupFolderDialog(_model.GetExternalJobTypeInputDirectory(active));
                // A null or empty result, as from a cancelled dialog, leaves the setting
                // untouched.
                if (!string.IsNullOrEmpty(selectedItem))
                {
                    _model.SetExternalJobInputDirectory(active, selectedItem);
                    // The box is refilled from the model so it shows what was actually stored.
                    _view.ExternalJobInputDirectory = _model.GetExternalJobTypeInputDirectory(active);
                }
            }
            catch (Exception ex)
            {
                _shower.PopupErrorMessageBox(ex);
            }
        }

        private void OnBrowseBelreroJobInputDirectory()
        {
            try
            {
                string selectedItem = _shower.PopupFolderDialog(_model.GetBelreroInboxDirectory());
                if (!string.IsNullOrEmpty(selectedItem))
                {
                    _model.SetBelreroInboxDirectory(selectedItem);
                    _view.BelreroInboxDirectory = _model.GetBelreroInboxDirectory();
                }
            }
            catch (Exception ex)
            {
                _shower.PopupErrorMessageBox(ex);
            }
        }

        private void OnBrowseExternalApplicationFilePath()
        {
            try
            {
                string selectedItem = _shower.PopupFileDialog(_model.GetExternalApplicationFilePath());
                if (!string.IsNullOrEmpty(selectedItem))
                {
                    _model.SetExternalApplicationFilePath(selectedItem);
                    _view.ExternalApplicationFilePath = _model.GetExternalApplicationFilePath();
                }
            }
            catch (Exception ex)
            {
                _shower.PopupErrorMessageBox(ex);
            }
        }

        private void OnExternalApplicationEnabledChanged(bool isEnabled)
        {
            _model.SetIsExternalApplicationEnabled(isEnabled);
            // The checkbox is set to the value just stored so view and model agree.
            _view.IsExternalApplicationEnabled = isEnabled;
        }

    }
}
