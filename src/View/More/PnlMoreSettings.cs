/*
 * Acts as a passive view for press options: clicks on its checkboxes, radio buttons, labels and
 * browse buttons become the view's events, and write-only properties let the listening code push
 * state back into the controls. The handlers keep no state, so a selection, folder or path on
 * screen changes only when one of the setters is called. The designer wiring sends both the label
 * and the radio button of each job type to one shared handler. Each setter passes its change as a
 * lambda to SynchronizedInvokeHelper.ExecuteOnCreateThread instead of writing to the control
 * directly.
 */
using System;
using System.Windows.Forms;
using AlraLio.Utility;
using AlraLio.UI.Scalable.Control;
using ATSIICore.Util;
using AlraLio.UI.TigerStudio.Buttons;
namespace PressToolOptionsEditor.View.More
{
    public partial class PnlMoreSettings : ScalablePanel,IMoreSettingsView
    {
        /// <summary>
        /// InitializeComponent also subscribes the private handlers below, and it sets the designer
        /// defaults: substrate compensation and template wizard ticked, external application
        /// unticked, until a setter overrides them.
        /// </summary>
        public PnlMoreSettings()
        {
            InitializeComponent();
        }
        
        #region Events
        /// <summary>
        /// Each event is raised only if something has subscribed; with no subscriber, the click is
        /// silently dropped.
        /// </summary>
        public event Action<bool> SubstrateCompensationEnabledChanged;
        public event Action<bool> ProjectTemplateWizardEnabledChanged;
        /// <summary>
        /// The handlers raise this without checking the current selection, so clicking the JDF
        /// radio button when JDF is already selected raises JDF again.
        /// </summary>
        public event Action<EExternalJobType> ExternalJobTypeChanged;
        public event Action BrowseExternalJobInputDirectory;
        public event Action BrowseBelreroJobInputDirectory;
        public event Action BrowseExternalApplicationFilePath;
        public event Action<bool> ExternalApplicationEnabledChanged;

        private void OnSubstrateCompensationChecked(bool isChecked)
        {
            if (SubstrateCompensationEnabledChanged != null)
                SubstrateCompensationEnabledChanged.Invoke(isChecked);
        }

        private void OnLaunchProjectTemplateClicked(bool isChecked)
        {
            if (ProjectTemplateWizardEnabledChanged != null)
                ProjectTemplateWizardEnabledChanged.Invoke(isChecked);
        }

        /// <summary>
        /// Both _lblExternalJobNone and _rdExternalJobNone are wired here. The radio button's
        /// Selected state is not changed by this handler, so the listener must call the selection
        /// setters to move the mark.
        /// </summary>
        private void OnExternalJobNoneClicked(object sender, EventArgs e)
        {
            if (ExternalJobTypeChanged != null)
                ExternalJobTypeChanged.Invoke(EExternalJobType.NONE);
        }

        private void OnExternalJobColorCertClicked(object sender, EventArgs e)
        {
            if (ExternalJobTypeChanged != null)
                ExternalJobTypeChanged.Invoke(EExternalJobType.COLOR_CERT);
        }

        private void OnExternalJobJDFClicked(object sender, EventArgs e)
        {
            if (ExternalJobTypeChanged != null)
                ExternalJobTypeChanged.Invoke(EExternalJobType.JDF);
        }

        /// <summary>
        /// No folder is chosen in this class; the chosen path comes back only through the
        /// ExternalJobInputDirectory setter.
        /// </summary>
        private void OnBrowseExternalJobDirectoryClicked()
        {
            if (BrowseExternalJobInputDirectory != null)
                BrowseExternalJobInputDirectory.Invoke();
        }

        private void OnBrowseBelreroJobClicked()
        {
            if (BrowseBelreroJobInputDirectory != null)
                BrowseBelreroJobInputDirectory.Invoke();
        }

        private void _btnBrowseExternalAppFile_BrowseButtonClicked()
        {
            if (BrowseExternalApplicationFilePath != null)
                BrowseExternalApplicationFilePath.Invoke();
        }

        /// <summary>
        /// Write-only: the path is shown as label text and cannot be read back from the view.
        /// </summary>
        public string ExternalApplicationFilePath
        {
            set
            {
                // value is captured by the closure, so the label receives the value that was
                // assigned even though the assignment runs inside the helper.
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => _lblExternalAppFilePath.Text = value); 
            }
        }

        private void _ckbxExternalAppEnabled_CheckBoxCheckedChanged(bool isChecked)
        {
            if (ExternalApplicationEnabledChanged != null)
                ExternalApplicationEnabledChanged.Invoke(isChecked);
        }
        #endregion

        public bool SubstrateCompensationEnabled
        {
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => _ckbxSubstrateCompensation.IsChecked = value);
            }
        }

        /// <summary>
        /// Setting false hides the whole group box, including its browse button, so no browse event
        /// can come from it while it is hidden.
        /// </summary>
        public bool BelreroJobSettingsVisible
        {
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => _grpbxBelreroJobSettings.Visible = value);                
            }
        }
        
        public string BelreroInboxDirectory
        {
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => _lblBelreroJobInputDirectory.Text = value); 
            }
        }

        public bool ExternalJobSettingsVisible
        {
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => _gpbxExternalJobType.Visible = value); 
            }
        }

        /// <summary>
        /// The three Selected setters work independently and none clears the others. To switch from
        /// None to JDF, for example, set ExternalJobNoneSelected to false and
        /// ExternalJobJDFSelected to true.
        /// </summary>
        public bool ExternalJobNoneSelected
        {
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => _rdExternalJobNone.Selected = value); 
            }
        }

        public bool ExternalJobColorCertSelected
        {
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => _rdExternalJobColorCert.Selected = value); 
            }
        }

        public bool ExternalJobJDFSelected
        {
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => _rdExternalJobJDF.Selected = value); 
            }
        }       

        /// <summary>
        /// This setter toggles only the directory labels and the browse button; the three job-type
        /// radio buttons stay clickable.
        /// </summary>
        public bool ExternalJobInputDirectoryEnabled
        {
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
                                                                   {
                                                                        // SuspendLayout and ResumeLayout batch the four
                                                                        // Enabled changes, so layout runs once when
                                                                        // ResumeLayout is called, not after each change.
                                                                        SuspendLayout();
                                                                        _lblExternalJobInputDirectory.Enabled = value;
                                                                        _lblJobInputDirectory.Enabled = value;                                    
                                                                        _lblBrowse.Enabled = value;
                                                                        _btnBrowseInputDirectory.Enabled = value;
                                                                        ResumeLayout();                                    
                                                                   }); 
            }
        }

        public string ExternalJobInputDirectory
        {
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => _lblJobInputDirectory.Text = value); 
            }
        }

        public bool EasyTraxEditorSettingsVisible
        {
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => _gpbxEasyTraxEditors.Visible = value);
            }
        }

        public bool LaunchProjectTemplateWizardEnabled
        {
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => _ckbxTemplateWizard.IsChecked = value);
            }
        }

        /// <summary>
        /// This setter enables or disables the path labels and browse button, and also sets the
        /// checkbox tick to the same value, keeping the tick and the enabled controls in step.
        /// </summary>
        public bool IsExternalApplicationEnabled
        {
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
                {
                    SuspendLayout();
                    _lblExternalAppFilePath.Enabled = value;
                    _lblExternalAppFile.Enabled = value;
                    _lblExternalAppBrowse.Enabled = value;
                    _btnBrowseExternalAppFile.Enabled = value;
                    // The tick is set inside the same batched block as the Enabled changes, so
                    // both are applied together.
                    _ckbxExternalAppEnabled.IsChecked = value;
                    ResumeLayout();
                });
            }
        }
    }

}
