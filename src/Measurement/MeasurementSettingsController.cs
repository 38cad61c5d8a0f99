/*
 * Runs the measurement settings page. At construction it loads every section from the model into
 * the view, showing or hiding sections by application type, then subscribes to the view's events.
 * Each handler writes the user's change to the model and, where the stored value may differ from
 * what was picked, redraws that section from the model. A colorimetric or densitometric condition
 * change also runs the matching MeasurementSettingRules method, which may change the other
 * condition, before both are redrawn. Handler exceptions are caught and shown through the shower,
 * while errors during initial loading are not caught and leave the constructor.
 */
using System;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.Util;
using PressToolOptionsEditor.View.Measurement;
using AlraLio.ColorEnumerations;

namespace PressToolOptionsEditor.Measurement
{
    public class MeasurementSettingsController
    {
        private readonly IMeasurementSettingsModel _model;
        private readonly IMeasurementSettingsView _view;
        private readonly GenericGUI.Shower _shower;
        /// <summary>
        /// The rules class has no fields; it only adjusts conditions through the model passed to
        /// each call.
        /// </summary>
        private readonly MeasurementSettingRules _rules;

        public MeasurementSettingsController(IMeasurementSettingsModel model, IMeasurementSettingsView view, GenericGUI.Shower shower)
        {
            _model = model;
            _view = view;
            _shower = shower;
            _rules = new MeasurementSettingRules();

            // The view is filled before events are wired, so loading values cannot reach the
            // handlers.
            InitializeView();

            WireEvents();
        }

        private void InitializeView()
        {
            IniErrorDetectionSettings();

            SetViewMeasurementConditions();

            InitHandheldSettingsView();

            InitXRGAEnabled();

            InitCalibrationSettings();

            LoadColorbarAlignmentSettingsView();

            InitVacuumShutdownSettings();

            InitNetProfiler();

            InitScanningOptions();
        }

        private void InitNetProfiler()
        {
            // The net profiler option is shown only for INTELLITRAX; for other types its value is
            // not loaded.
            if(_model.ApplicationType == AlraLio.Utility.Application.EApplicationType.INTELLITRAX)
            {
                _view.NetProfilerVisible = true;
                _view.NetProfilerEnabled = _model.IsNetProfilerEnabled();
            }
            else
            {
                _view.NetProfilerVisible = false;
            }
        }

        private void InitScanningOptions()
        {
            // Scanning options are visible for INTELLITRAX and ZONETRAX, but their values are
            // loaded for every application type. The device type choice is shown only for
            // ZONETRAX, and the barcode option's visibility comes from the global
            // ApplicationOptions flag rather than the model.
            _view.ScanningOptionsVisible = (_model.ApplicationType == AlraLio.Utility.Application.EApplicationType.INTELLITRAX) || 
                                           (_model.ApplicationType == AlraLio.Utility.Application.EApplicationType.ZONETRAX);
            _view.ForceRecognitionEnabled = _model.AlwaysForceRecognitionScan;
            _view.BarcodeRequiredVisible = ApplicationOptions.IsBarcodeEnabled();
            _view.BarcodeRequired = _model.BarcodeRequired;
            _view.ScanningDeviceTypeVisible = _model.ApplicationType == AlraLio.Utility.Application.EApplicationType.ZONETRAX;
            _view.ScanningDeviceType = _model.ScanningDeviceType;
        }

        private void IniErrorDetectionSettings()
        {
            AlraLio.Utility.Application.EApplicationType appType = _model.ApplicationType;

            // Error detection is shown only for EASY_TRAX_EDITOR; for other types its values are
            // not loaded.
            if (appType == AlraLio.Utility.Application.EApplicationType.EASY_TRAX_EDITOR)
            {
                _view.ErrorDetectionVisible = true;
                _view.ErrorDetectionMakeReadyEnabled = _model.GetMakeReadyErrorDetectionEnabled();
                _view.ErrorDetectionProductionEnabled = _model.GetProductionErrorDetectionEnabled();
            }
            else
            {
                _view.ErrorDetectionVisible = false;
            }
        }

        private void InitVacuumShutdownSettings()
        {
            // Vacuum shutdown is shown only for INTELLITRAX. Its handlers call this method again
            // after writing, so the view shows the values as the model stored them.
            if (_model.ApplicationType == AlraLio.Utility.Application.EApplicationType.INTELLITRAX)
            {
                _view.VacuumShutdownSettingsVisible = true;
                _view.AutoVacuumShutdownEnabled = _model.AutoVacuumShutdownModeEnabled;
                _view.AutoVacuumShutdownInterval = _model.GetAutoVacuumShutdownMinutes();
            }
            else
            {
                _view.VacuumShutdownSettingsVisible = false;
            }
        }

        private void LoadColorbarAlignmentSettingsView()
        {
            _view.ForceColorbarAlignmentSetting = _model.ForceColorbarAlignmentSetting;
        }

        private void InitCalibrationSettings()
        {
            if (_model.ApplicationType == AlraLio.Utility.Application.EApplicationType.INTELLITRAX)
            {
                _view.CalibrationSettingsVisible = true;
                _view.CalibrationInterval = _model.GetCalIntervalHours();
                _view.CalibrationSleepMinutes = _model.GetCalSnooze();
                _view.CalibrationOnNewJob = _model.GetCalibrateOnNewJob();
            }
            else
            {
                _view.CalibrationSettingsVisible = false;
            }
        }

        private void InitXRGAEnabled()
        {
            // Once the calibration space is XRGA the box is checked and disabled, so it cannot be
            // cleared from this page. Otherwise the box is only unchecked, and its enabled state
            // is left as the view has it.
            if(_model.CalSpaceStandardType == ECalSpaceType.XRGA)
            {
                _view.XRGAChecked = true;
                _view.XRGAEnabled = false;
            }
            else
            {
                _view.XRGAChecked = false;
            }
        }

        private void InitHandheldSettingsView()
        {
            _view.HandheldSelectionVisible = _model.IsHandheldSelectionAllowed();
            _view.SpectroEyeOptionVisible = _model.IsSpectroEyeSelectionAllowed();
            RefreshSelectedHandheldView();
        }

        private void RefreshSelectedHandheldView()
        {
            EHandheldType handheldType = _model.SelectedHandheldType;

            // Exactly one of the three handheld options is set true. Any other handheld type
            // throws ArgumentOutOfRangeException, which OnHandheldSelected shows as an error but
            // which leaves the constructor during initial loading.
            switch (handheldType)
            {
                case EHandheldType.EXACT:
                    _view.HandheldSelectedExact = true;
                    _view.HandheldSelected530 = false;
                    _view.HandheldSelectedSpectroEye = false;
                    break;
                case EHandheldType.INTELLITRAX_53S:
                    _view.HandheldSelectedExact = false;
                    _view.HandheldSelected530 = true;
                    _view.HandheldSelectedSpectroEye = false;
                    break;
                case EHandheldType.SPECTROEYE:
                    _view.HandheldSelectedExact = false;
                    _view.HandheldSelected530 = false;
                    _view.HandheldSelectedSpectroEye = true;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void SetViewMeasurementConditions()
        {
            // Both conditions are read back from the model, so any change the rules made to the
            // other condition appears on screen.
            _view.ColorimetricCondition = _model.ScanningColorimetricMeasurementCondition;
            _view.DensitometricCondition = _model.ScanningDensitometricMeasurementCondition;
        }

        private void WireEvents()
        {
            _view.ColorimetricMeasurementConditionChanged += OnColorimetricMeasurementConditionChanged;
            _view.DensitometricMeasurementConditionChanged += OnDensitometricMeasurementConditionChanged;

            _view.HandheldSelected += OnHandheldSelected;

            _view.XRGACheckedEvent += OnXRGAChecked;

            _view.CalibrationIntervalChanged += OnCalibrationIntervalChanged;
            _view.CalibrationSnoozeChanged += CalibrationSnoozeChanged;
            _view.CalibrateOnNewJobChanged += CalibrateOnNewJobChanged;

            _view.ForceColorbarAlignmentChanged += OnForceColorbarAlignmentChanged;

            _view.VacuumAutoShutdownEnabledChanged += OnVacuumAutoShutdownChanged;
            _view.VacuumAutoShutdownIntervalChanged += OnVacuumAutoShutdownIntervalChanged;

            _view.MakeReadyErrorDetectionChanged += (OnMakeReadyErrorDetectionChanged);
            _view.ProductionErrorDetectionChanged += (OnProductionErrorDetectionChanged);

            _view.NetProfilerEnabledChanged += (OnNetProfilerEnabledChanged);

            //Scanning options
            _view.ForceRecognitionScanChanged += (OnAlwaysForceRecognitionChanged);
            _view.RequireBarcodeChanged += (OnBarcodeRequiredChanged);
            _view.ScanningDeviceTypeChanged += OnScanningDeviceTypeChanged;
        }

        private void OnNetProfilerEnabledChanged(bool isEnabled)
        {
            try
            {
                _model.SetNetProfilerEnabled(isEnabled);
            }
            catch (Exception ex)
            {
                _shower.PopupErrorMessageBox(ex);
            }
        }

        private void OnAlwaysForceRecognitionChanged(bool isEnabled)
        {
            try
            {
                _model.AlwaysForceRecognitionScan = isEnabled;
            }
            catch (Exception ex)
            {
                _shower.PopupErrorMessageBox(ex);
            }
        }

        private void OnBarcodeRequiredChanged(bool isEnabled)
        {
            try
            {
                _model.BarcodeRequired = isEnabled;
            }
            catch (Exception ex)
            {
                _shower.PopupErrorMessageBox(ex);
            }
        }

        private void OnScanningDeviceTypeChanged(EScanningDeviceType scanningDeviceType)
        {
            // The new device type is stored before the conditions are re-run, because the ZONETRAX
            // branch in each condition handler checks whether the stored device is
            // DEVICE_COLOR_ZONE_CONTROL.
            _view.ScanningDeviceType = scanningDeviceType;
            _model.ScanningDeviceType = scanningDeviceType;
            //Conditions may have changed- we need to poke the logic that controls which conditions can be selected
            OnDensitometricMeasurementConditionChanged(_model.ScanningDensitometricMeasurementCondition);
            OnColorimetricMeasurementConditionChanged(_model.ScanningColorimetricMeasurementCondition);
        }

        private void OnMakeReadyErrorDetectionChanged(bool isEnabled)
        {
            try
            {
                _model.SetMakeReadyErrorDetectionEnabled(isEnabled);
            }
            catch (Exception ex)
            {
                _shower.PopupErrorMessageBox(ex);
            }
        }

        private  void OnProductionErrorDetectionChanged(bool isEnabled)
        {
            try
            {
                _model.SetProductionErrorDetectionEnabled(isEnabled);
            }
            catch (Exception ex)
            {
                _shower.PopupErrorMessageBox(ex);
            }
        }

        public void OnVacuumAutoShutdownChanged(bool isEnabled)
        {
            try
            {
                _model.AutoVacuumShutdownModeEnabled = isEnabled;
                // Re-reading from the model after the write keeps the section in step with what
                // was stored.
                InitVacuumShutdownSettings();
            }
            catch (Exception ex)
            {
                _shower.PopupErrorMessageBox(ex);
            }
        }

        private void OnVacuumAutoShutdownIntervalChanged(int minutes)
        {
            try
            {
                _model.SetAutoVacuumShutdownMinutes(minutes);
                InitVacuumShutdownSettings();
            }
            catch (Exception ex)
            {
                _shower.PopupErrorMessageBox(ex);
            }
        }

        private void OnForceColorbarAlignmentChanged(ColorBar.EAlignment alignmentSetting)
        {
            try
            {
                _model.ForceColorbarAlignmentSetting = alignmentSetting;

                // The alignment is reloaded from the model so the view shows the stored setting.
                LoadColorbarAlignmentSettingsView();
            } 
            catch(Exception ex)
            {
                _shower.PopupErrorMessageBox(ex);
            }
        }

        private void OnCalibrationIntervalChanged(int hours)
        {
            try
            {
                _model.SetCalIntervalHours(hours);
            }
            catch (Exception ex)
            {
                _shower.PopupErrorMessageBox(ex);
            }
        }

        private void CalibrationSnoozeChanged(int minutes)
        {
            try
            {
                _model.SetCalSnooze(minutes);
            }
            catch (Exception ex)
            {
                _shower.PopupErrorMessageBox(ex);
            }
        }

        private void CalibrateOnNewJobChanged(bool isCalOnNewJob)
        {
            try
            {
                _model.SetCalibrateOnNewJob(isCalOnNewJob);
            }
            catch (Exception ex)
            {
                _shower.PopupErrorMessageBox(ex);
            }
        }

        private void OnColorimetricMeasurementConditionChanged(DeviceMeasurementCondition mc)
        {
            try
            {
                // The picked condition is stored before the rules run, since the rules read the
                // model and change only the densitometric condition.
                _model.ScanningColorimetricMeasurementCondition = mc;

                // The branch tests the global ApplicationOptions type, not the model's
                // ApplicationType. Zone control rules apply only for ZONETRAX with
                // DEVICE_COLOR_ZONE_CONTROL; in every other case the condition is stored with no
                // rule applied.
                if (ApplicationOptions.ApplicationType == AlraLio.Utility.Application.EApplicationType.INTELLITRAX)
                {
                    _rules.EnforceIntellitraxColorimetricMeasurementSettingRules(mc, _model);
                }
                else if(ApplicationOptions.ApplicationType == AlraLio.Utility.Application.EApplicationType.ZONETRAX && _model.ScanningDeviceType == EScanningDeviceType.DEVICE_COLOR_ZONE_CONTROL)
                {
                    _rules.EnforceZoneControlColorimetricMeasurementSettingRules(mc, _model);
                }

                //Reset the measurement condition after we've laid down the rules
                SetViewMeasurementConditions();
            }
            catch (Exception ex)
            {
                _shower.PopupErrorMessageBox(ex);
            }
        }

        private void OnDensitometricMeasurementConditionChanged(DeviceMeasurementCondition mc)
        {
            try
            {
                // Mirrors the colorimetric handler: the densitometric pick is stored first, then
                // the rules may change only the colorimetric condition.
                _model.ScanningDensitometricMeasurementCondition = mc;
                if (ApplicationOptions.ApplicationType == AlraLio.Utility.Application.EApplicationType.INTELLITRAX)
                {
                    _rules.EnforceIntellitraxDensitometricMeasurementSettingRules(mc, _model); 
                }
                else if (ApplicationOptions.ApplicationType == AlraLio.Utility.Application.EApplicationType.ZONETRAX && _model.ScanningDeviceType == EScanningDeviceType.DEVICE_COLOR_ZONE_CONTROL)
                {
                    _rules.EnforceZoneControlDensitometricMeasurementSettingRules(mc, _model);
                }                //Reset the measurement condition after we've laid down the rules
                SetViewMeasurementConditions();
            }
            catch (Exception ex)
            {
                _shower.PopupErrorMessageBox(ex);
            }
        }

        private void OnHandheldSelected(EHandheldType handheldType)
        {
            try
            {
                // After storing, the selection is redrawn from the model so exactly one option
                // shows as chosen.
                _model.SelectedHandheldType = handheldType;
                RefreshSelectedHandheldView();
            }
            catch (Exception ex)
            {
                _shower.PopupErrorMessageBox(ex);
            }
        }

        private void OnXRGAChecked()
        {
            try
            {
                // This handler only ever writes XRGA; nothing on this page sets another
                // calibration space.
                _model.CalSpaceStandardType = ECalSpaceType.XRGA;

                // The info message appears only after the model write succeeds; if the write
                // throws, only the error box is shown.
                _shower.PopupMessageBox(ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor().GetString("XRGAActivatedInfoMessage"));
                InitXRGAEnabled();
            }
            catch (Exception ex)
            {
                _shower.PopupErrorMessageBox(ex);
            }
        }
    }
}
