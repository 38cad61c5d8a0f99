/*
 * Runs the general settings page: it fills the view from the model and the ini-file wrappers, then
 * applies each view event straight to the matching stored setting. The constructor order matters:
 * the PantoneLIVE sign-in model is built and a silent login is tried first, because InitView reads
 * the sign-in state, and view events are subscribed only after the view holds its starting values.
 * Palette subscription builds a fresh set of chooser presenters on each request. Errors and the
 * log clean-up result are shown through the shared Shower, and Dispose removes the event
 * subscriptions.
 */
using System;
using GenericGUI;
using PantoneLIVE;
using PantoneLIVE.Models;
using PantoneLIVE.Utility;
using PantoneLIVE.Views;
using PressToolOptionsEditor.View.General;
using AlraLio.Localization;
using AlraLio.Utility;
using AlraLio.UI.ColorWrapper;
using ATSIICore;
using ATSIICore.Util;

namespace PressToolOptionsEditor.General
{
    public class GeneralController : IDisposable
    {
        /// <summary>
        /// Shows error and information message boxes for this page; PantoneLIVE dialogs use
        /// _plShower instead.
        /// </summary>
        private readonly Shower _shower;
        private readonly ATSIICore.ATS2IniFile _ats2IniFile;
        private readonly LocalMachineConfigurationToolIniFile _lmctOptions;
        private readonly PressToolOptionsFromIniFile _pressToolOptions;

        private readonly GeneralModel _model;
        private readonly IPnlGeneral _view;
        /// <summary>
        /// The two SDK wrappers are built the same way; the sign-in model reports the state of each
        /// one separately, as IsBuiltInSignedIn and IsSignedIn.
        /// </summary>
        private IPLSDKWrapper _sdkBuiltInTarget;
        private IPLSDKWrapper _sdkTarget;
        private IPLSignInModel _signInModel;
        private IPLSignInPresenter _plPresenter;
        /// <summary>
        /// Hosts the sign-in dialog, and the activation and chooser presenters use it too.
        /// </summary>
        private Shower _plShower;
        private readonly ResourceBundle _resourceBundle;

        protected GeneralController()
        {
        }

        public GeneralController(GeneralModel model, IPnlGeneral viewGeneral, bool bIsDensityOnlyApp, Shower shower, ATS2IniFile ats2IniFile, LocalMachineConfigurationToolIniFile lmctOptions, PressToolOptionsFromIniFile pressToolOptions)
        {
            _model = model;
            _shower = shower;
            _ats2IniFile = ats2IniFile;
            _lmctOptions = lmctOptions;
            _pressToolOptions = pressToolOptions;
            _view = viewGeneral;
            _resourceBundle = ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor();
            InitializePantoneLiveModels();
            InitView(bIsDensityOnlyApp);
            WireUpEvents();
        }

        private void InitializePantoneLiveModels()
        {
            Log4NetLogImplementation.ConfigureWithDefaults(false);
            var logger = new Log4NetLogImplementation();
            var winceObjectFactory = new PantoneLiveWebServiceObjectFactory();
            // Both wrappers share one logger and one web-service object factory.
            _sdkTarget = new PLSDKWrapper(logger, winceObjectFactory, 203) { ShouldLogErrorDetails = true };
            _sdkBuiltInTarget = new PLSDKWrapper(logger, winceObjectFactory, 203) { ShouldLogErrorDetails = true };
            var credentialManager = new PLCredentialsModel(logger);
            // The sign-in model takes both wrappers. Its island mode and cache folder are then
            // copied back into each wrapper so that all three agree.
            _signInModel = new PLSignInModel(_sdkBuiltInTarget, _sdkTarget, credentialManager, _ats2IniFile);
            _sdkBuiltInTarget.IslandMode = _signInModel.IslandMode;
            _sdkBuiltInTarget.CacheFolder = _signInModel.CacheFolder;
            _sdkTarget.IslandMode = _signInModel.IslandMode;
            _sdkTarget.CacheFolder = _signInModel.CacheFolder;
            IPLSignInView signInView = new DlgPLSignIn();
            _plShower = new Shower(signInView);
            var activateModel = new PLActivateModel(_sdkTarget);
            var dlgNotActivated = new DlgPLActivate();
            var activationPresenter = new PLActivatePresenter(activateModel, dlgNotActivated, _plShower, _resourceBundle);
            _plPresenter = new PLSignInPresenter(_signInModel, signInView, _plShower, activationPresenter, _resourceBundle, false);
            // Tries to sign in without showing the dialog; the result sets
            // PantoneLiveSubscribeEnabled when InitView runs.
            _plPresenter.SilentLogin();
        }

        private void InitView(bool isDensityOnlyApp)
        {
            _view.PopulateGraphMin(_model.MinVisibleGraphs);
            _view.PopulateGraphMax(_model.MaxVisibleGraphs);
            _view.PopulateGraphCount(_model.NumberOfVisibleGraphs);

            if (_model.IsVacuumVisible())
            {
                _view.SetVacuumControlsVisible(true);
                // Integer division drops any fraction of a second: a stored 2500 ms shows as 2 s,
                // and OnViewMeasDelayChanged writes that back as 2000 ms if the delay is changed.
                var delayInSeconds = _pressToolOptions.GetVacuumWarmupSleepMS(ApplicationOptions.IsBelrero()) / 1000;
                _view.SetMeasDelay(delayInSeconds);
            }
            else
            {
                _view.SetVacuumControlsVisible(false);
            }

            // The list must be filled before selecting, so that the stored calculation can match
            // an item already in it.
            LoadDeltaEListBox();
            _view.SelectDeltaECalculation(_lmctOptions.GetDeltaECalculation());

            InitMeasurementLoggingIsChecked();
            HideButtonsForDensityOnlyMode(isDensityOnlyApp);
            UpdateButtons();
            UpdatePantoneLiveView();
        }

        private void UpdatePantoneLiveView()
        {
            // Subscribing is allowed when either SDK target is signed in.
            _view.PantoneLiveSubscribeEnabled = _signInModel.IsBuiltInSignedIn || _signInModel.IsSignedIn;
        }

        private void InitMeasurementLoggingIsChecked()
        {
            _view.MeasurementLogEnabledCheck(MeasurementLogEnabled);
        }

        private void HideButtonsForDensityOnlyMode(bool bDensityOnlyApp)
        {
            _view.DeltaEGroupBoxVisible = !bDensityOnlyApp;
        }

        private void WireUpEvents()
        {
            // DisconnectEvents removes these same seven handlers.
            _view.CheckButtonPressed += OnViewCheckButtonPressed;
            _view.DeltaESelected += OnViewDeltaESelected;
            _view.NumberOfGraphsChanged += OnViewNumberOfGraphsChanged;
            _view.MeasDelayChanged += OnViewMeasDelayChanged;
            _view.RemoveOldLogFilesEvent += OnRemoveOldLogFiles;
            _view.PantoneLiveConfigurationRequested += OnPantoneLiveConfigurationRequest;
            _view.PantoneLiveSubscribeRequested += OnPantoneLiveSubscribeRequest;
        }

        // ReSharper disable once FunctionComplexityOverflow
        private void OnPantoneLiveSubscribeRequest()
        {
            // Each request builds new models and dialogs, so nothing is kept between openings. Any
            // exception here is shown by _shower and does not propagate.
            try{
                // Only the palette model gets both SDK wrappers; each object chooser model below
                // gets _sdkTarget alone.
                var paletteModel = new PLPaletteChooserModel(_sdkBuiltInTarget, _sdkTarget, _ats2IniFile, new ProcessFactory());
                var paletteChooser = new DlgPLPaletteChooser()
                {
                    Title = _resourceBundle.GetString("SubscribeToPaletteChooser"),
                    Instructions = _resourceBundle.GetString("SelectPalettesToSubscribeTo"),
                    Label = _resourceBundle.GetString("Palettes"),
                    BrandOwnerLabel = _resourceBundle.GetString("BrandOwnerLabel"),
                    SubstrateLabel = _resourceBundle.GetString("SubstrateLabel"),
                    FinishLabel = _resourceBundle.GetString("FinishLabel"),
                    PrintProcessLabel = _resourceBundle.GetString("PrintProcessLabel"),
                    WorkflowLabel = _resourceBundle.GetString("WorkflowLabel")
                };

                // Brand owner
                var boModel = new PLObjectChooserModel(_sdkTarget);
                var boChooser = new DlgPLObjectChooser()
                {
                    Title = _resourceBundle.GetString("BrandOwnerChooser"),
                    Instructions = _resourceBundle.GetString("SelectABrandOwner"),
                    Label = _resourceBundle.GetString("BrandOwners"),
                };
                // The generic type argument sets which PantoneLIVE object kind this chooser
                // presenter handles.
                var brandOwnerPresenter = new PLObjectChooserPresenter<IBrandOwner>(boModel, boChooser, _plShower, null);

                // Substrate
                var substrateModel = new PLObjectChooserModel(_sdkTarget);
                var substrateChooser = new DlgPLObjectChooser()
                {
                    Title = _resourceBundle.GetString("SubstrateChooser"),
                    Instructions = _resourceBundle.GetString("SelectASubstrate"),
                    Label = _resourceBundle.GetString("Substrates"),
                };
                var substratePresenter = new PLObjectChooserPresenter<ISubstrate>(substrateModel, substrateChooser, _plShower, null);

                // Finish
                var finishModel = new PLObjectChooserModel(_sdkTarget);
                var finishChooser = new DlgPLObjectChooser()
                {
                    Title = _resourceBundle.GetString("FinishChooser"),
                    Instructions = _resourceBundle.GetString("SelectAFinish"),
                    Label = _resourceBundle.GetString("Finishes"),
                };
                var finishPresenter = new PLObjectChooserPresenter<IFinish>(finishModel, finishChooser, _plShower, null);

                // PrintProcess
                var printProcessModel = new PLObjectChooserModel(_sdkTarget);
                var printProcessChooser = new DlgPLObjectChooser()
                {
                    Title = _resourceBundle.GetString("PrintProcessChooser"),
                    Instructions = _resourceBundle.GetString("SelectAPrintProcess"),
                    Label = _resourceBundle.GetString("PrintProcesses"),
                };
                var printProcessPresenter = new PLObjectChooserPresenter<IPrintingCondition>(printProcessModel, printProcessChooser, _plShower, null);


                // Workflow
                var workflowModel = new PLObjectChooserModel(_sdkTarget);
                var workflowChooser = new DlgPLObjectChooser()
                {
                    Title = _resourceBundle.GetString("WorkflowChooser"),
                    Instructions = _resourceBundle.GetString("SelectAWorkflow"),
                    Label = _resourceBundle.GetString("Workflows"),
                };
                var workflowPresenter = new PLObjectChooserPresenter<IWorkflow>(workflowModel, workflowChooser, _plShower, null);


                // The palette chooser presenter takes the five chooser presenters in the order
                // brand owner, substrate, finish, print process and workflow.
                var paletteChooserPresenter = new PLPaletteChooserPresenter(paletteModel, paletteChooser, _plShower, brandOwnerPresenter, substratePresenter, finishPresenter, printProcessPresenter, workflowPresenter, null);
                paletteChooserPresenter.ShowDialog();
            }
            catch (Exception ex)
            {
                _shower.PopupErrorMessageBox(ex);
            }
        }

        private void OnPantoneLiveConfigurationRequest()
        {
            try {
                // Sign-in can change inside the dialog, so the subscribe button is worked out
                // again afterwards.
                _plPresenter.ShowDialog();
                _view.PantoneLiveSubscribeEnabled = _signInModel.IsBuiltInSignedIn || _signInModel.IsSignedIn;
            }
            catch (Exception ex) {
                _shower.PopupErrorMessageBox(ex);
            }            
        }

        public virtual void Dispose()
        {
            // Dispose only removes event subscriptions; it does not dispose the SDK wrappers or
            // the dialogs.
            DisconnectEvents();
        }

        private void DisconnectEvents()
        {
            _view.CheckButtonPressed -= OnViewCheckButtonPressed;
            _view.DeltaESelected -= OnViewDeltaESelected;
            _view.NumberOfGraphsChanged -= OnViewNumberOfGraphsChanged;
            _view.RemoveOldLogFilesEvent -= OnRemoveOldLogFiles;
            _view.PantoneLiveConfigurationRequested -= OnPantoneLiveConfigurationRequest;
            _view.PantoneLiveSubscribeRequested -= OnPantoneLiveSubscribeRequest;
            _view.MeasDelayChanged -= OnViewMeasDelayChanged;
        }

        private void OnViewCheckButtonPressed(GeneralCheckButtons buttonPressed, bool buttonChecked)
        {
            // The five minus-paper flags and calibration go to _lmctOptions, logging goes to
            // _ats2IniFile, and G7 compensation goes to _pressToolOptions. The default case
            // ignores any other value.
            switch (buttonPressed)
            {
                case GeneralCheckButtons.Density:
                    _lmctOptions.MinusPaperDensity = buttonChecked;
                    break;
                case GeneralCheckButtons.HueError:
                    _lmctOptions.MinusPaperHueError = buttonChecked;
                    break;
                case GeneralCheckButtons.Grayness:
                    _lmctOptions.MinusPaperGrayness = buttonChecked;
                    break;
                case GeneralCheckButtons.PrintContrast:
                    _lmctOptions.MinusPaperPrintContrast = buttonChecked;
                    break;
                case GeneralCheckButtons.GrayBalance:
                    _lmctOptions.MinusPaperGrayBalance = buttonChecked;
                    break;
                case GeneralCheckButtons.CalibrateNewJob:
                    _lmctOptions.SetCalibrationOnNewJob(buttonChecked);
                    break;
                case GeneralCheckButtons.EnableMeasurementLog:
                    MeasurementLogEnabled = buttonChecked;
                    break;
                case GeneralCheckButtons.G7JobSubstrateComp:
                    G7JobSubstrateComp = buttonChecked;
                    break;
                default:
                    break;
            }

            // Refreshes only the five minus-paper buttons from stored values, whichever button
            // changed.
            UpdateButtons();
        }

        private bool MeasurementLogEnabled
        {
            // Reads and writes the ini file each time; nothing is cached in the controller.
            get { return _ats2IniFile.IsLoggingOn(); }
            set { _ats2IniFile.SetLoggingOn(value); }
        }

        private bool G7JobSubstrateComp
        {
            // The setter is the only accessor; no code here reads this value back.
            set { _pressToolOptions.SetG7JobSubstrateCompEnabled(value); }
        }

        private void OnViewDeltaESelected(string selectedDeltaE)
        {
            // The same converter made the list strings in LoadDeltaEListBox, so a selected item
            // maps back to its enum value.
            var deltaEVersion = DeltaECalculationNameConverter.GetDeltaCalculationFromString(selectedDeltaE);
            _lmctOptions.SetDeltaECalculation(deltaEVersion);
            UpdateButtons();
        }

        private void LoadDeltaEListBox()
        {
            // The list order is DE2000, DE1976, DEClassic, DECmc.
            _view.AddDeltaEListBoxItem(DeltaECalculationNameConverter.GetDeltaEStringFromEnum(EDeltaECalculation.DE2000));
            _view.AddDeltaEListBoxItem(DeltaECalculationNameConverter.GetDeltaEStringFromEnum(EDeltaECalculation.DE1976));
            _view.AddDeltaEListBoxItem(DeltaECalculationNameConverter.GetDeltaEStringFromEnum(EDeltaECalculation.DEClassic));
            _view.AddDeltaEListBoxItem(DeltaECalculationNameConverter.GetDeltaEStringFromEnum(EDeltaECalculation.DECmc));
        }

        private void UpdateButtons()
        {
            _view.PopulateMinusPaperButtons(GeneralCheckButtons.Density, _lmctOptions.MinusPaperDensity);
            _view.PopulateMinusPaperButtons(GeneralCheckButtons.HueError, _lmctOptions.MinusPaperHueError);
            _view.PopulateMinusPaperButtons(GeneralCheckButtons.Grayness, _lmctOptions.MinusPaperGrayness);
            _view.PopulateMinusPaperButtons(GeneralCheckButtons.PrintContrast, _lmctOptions.MinusPaperPrintContrast);
            _view.PopulateMinusPaperButtons(GeneralCheckButtons.GrayBalance, _lmctOptions.MinusPaperGrayBalance);
        }

        private void OnViewNumberOfGraphsChanged(int value)
        {
           try
            {
                // Only ArgumentException is caught and shown; any other exception propagates to
                // the caller of the event.
                _model.SetNumberOfGraphs(value);
            }
            catch (ArgumentException exception) {
                _shower.PopupErrorMessageBox(exception);
            }
        }

        private void OnViewMeasDelayChanged(int seconds)
        {
            // Seconds are stored as milliseconds, so 5 becomes 5000.
            _pressToolOptions.SetVacuumWarmupSleepMS(seconds * 1000);
        }

        private void OnRemoveOldLogFiles()
        {
            try
            {
                // The count includes only deletions that succeeded, because LogFileRemover ignores
                // failed ones.
                int numberOfFoldersRemoved = _model.RemoveOldLogFiles();
                NotifyNumberOfFoldersRemoved(numberOfFoldersRemoved);
            }
            catch (Exception exception)
            {
                _shower.PopupErrorMessageBox(exception);
            }
        }

        public void NotifyNumberOfFoldersRemoved(int numberOfFoldersRemoved)
        {
            ResourceBundle resourceBundle = ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor();
            // The localized format string gets the count through {0}, so 3 gives "3 old log file
            // folder(s) were removed." if the resource returns its key.
            _shower.PopupMessageBoxWithTitle(string.Format(resourceBundle.GetString("{0} old log file folder(s) were removed."), numberOfFoldersRemoved), resourceBundle.GetString("Remove Old Log Files"));
        }
    }
}
