/*
 * Tests of the Measurement page. They check that its controls are stored and shown again after a
 * restart. They check that the product type and flags in Application.ini hide or show whole
 * groups. They also check that the colorimetric and densitometric condition boxes move each other
 * by rules that depend on the product type and, for ZONETRAX, on the scanning device.
 */
using System.IO;
using System.Windows.Forms;
using ATSIICore;
using AlraLio.ColorEnumerations;
using Xunit;

namespace PressToolOptionsEditor.Tests
{
    public class MeasurementPageTests
    {
        /// <summary>
        /// Every lookup goes to the Measurement tab.
        /// </summary>
        private static T Find<T>(Editor editor, string name) where T : Control
        {
            return editor.Find<T>("Measurement", name);
        }

        [Fact]
        public void IntellitraxSectionsAreStoredAndShownAfterRestart()
        {
            using (var editor = new Editor())
            {
                Find<RadioButton>(editor, "_rdHandheld530").Checked = true;
                Find<NumericUpDown>(editor, "_numCalInterval").Value = 4;
                Find<NumericUpDown>(editor, "_numCalSnooze").Value = 45;
                Find<CheckBox>(editor, "_chkCalOnNewJob").Checked = true;
                Find<ComboBox>(editor, "_cmbAlignment").SelectedItem = ColorBar.EAlignment.FORCE_RIGHT;
                Find<CheckBox>(editor, "_chkVacuumShutdown").Checked = true;
                Find<NumericUpDown>(editor, "_numVacuumMinutes").Value = 20;
                Find<CheckBox>(editor, "_chkNetProfiler").Checked = true;
                Find<CheckBox>(editor, "_chkForceRecognition").Checked = true;
                Find<ComboBox>(editor, "_cmbColorimetric").SelectedItem = DeviceMeasurementCondition.MIXED_VISUAL_2_BIT;

                editor.Restart();

                // The interval box was set to 4 and is written as IntervalMinutes=240, which is 4
                // × 60, so the box counts in hours while the file stores minutes.
                Assert.Contains("IntervalMinutes=240", File.ReadAllText(Path.Combine(editor.Folder, "LocalMachineConfigurationTool.ini")));
                Assert.True(Find<RadioButton>(editor, "_rdHandheld530").Checked);
                Assert.False(Find<RadioButton>(editor, "_rdHandheldExact").Checked);
                Assert.Equal(4, Find<NumericUpDown>(editor, "_numCalInterval").Value);
                Assert.Equal(45, Find<NumericUpDown>(editor, "_numCalSnooze").Value);
                Assert.True(Find<CheckBox>(editor, "_chkCalOnNewJob").Checked);
                Assert.Equal(ColorBar.EAlignment.FORCE_RIGHT, Find<ComboBox>(editor, "_cmbAlignment").SelectedItem);
                Assert.True(Find<CheckBox>(editor, "_chkVacuumShutdown").Checked);
                Assert.Equal(20, Find<NumericUpDown>(editor, "_numVacuumMinutes").Value);
                Assert.True(Find<CheckBox>(editor, "_chkNetProfiler").Checked);
                Assert.True(Find<CheckBox>(editor, "_chkForceRecognition").Checked);
                Assert.Equal(DeviceMeasurementCondition.MIXED_VISUAL_2_BIT, Find<ComboBox>(editor, "_cmbColorimetric").SelectedItem);
                // The densitometric box stays at STATUS_T even though colorimetric was set to
                // MIXED_VISUAL_2_BIT, because under INTELLITRAX only the two conditions tested
                // below move the other box.
                Assert.Equal(DeviceMeasurementCondition.STATUS_T, Find<ComboBox>(editor, "_cmbDensitometric").SelectedItem);
                // With the default INTELLITRAX type and barcodes off, error detection, the
                // scanning-device choice and barcode-required are all hidden.
                Assert.False(Find<GroupBox>(editor, "_grpErrorDetection").Visible);
                Assert.False(Find<ComboBox>(editor, "_cmbScanningDevice").Visible);
                Assert.False(Find<CheckBox>(editor, "_chkBarcodeRequired").Visible);
            }
        }

        [Fact]
        public void IntellitraxMovesTheOtherConditionOnlyBetweenStatusTAndMixedVisual4Bit()
        {
            using (var editor = new Editor())
            {
                var colorimetric = Find<ComboBox>(editor, "_cmbColorimetric");
                var densitometric = Find<ComboBox>(editor, "_cmbDensitometric");

                // Choosing MIXED_VISUAL_4_BIT in either box sets the other box to the same value,
                // and so does choosing STATUS_T. Choosing MIXED_VISUAL_2_BIT in the densitometric
                // box leaves the colorimetric box where it was.
                colorimetric.SelectedItem = DeviceMeasurementCondition.MIXED_VISUAL_4_BIT;
                Assert.Equal(DeviceMeasurementCondition.MIXED_VISUAL_4_BIT, densitometric.SelectedItem);

                densitometric.SelectedItem = DeviceMeasurementCondition.STATUS_T;
                Assert.Equal(DeviceMeasurementCondition.STATUS_T, colorimetric.SelectedItem);

                densitometric.SelectedItem = DeviceMeasurementCondition.MIXED_VISUAL_2_BIT;
                Assert.Equal(DeviceMeasurementCondition.STATUS_T, colorimetric.SelectedItem);
            }
        }

        [Fact]
        public void ZonetraxAppliesTheZoneRulesOnlyWithTheZoneControlDevice()
        {
            using (var editor = new Editor("ZONETRAX"))
            {
                var colorimetric = Find<ComboBox>(editor, "_cmbColorimetric");
                var densitometric = Find<ComboBox>(editor, "_cmbDensitometric");
                // ZONETRAX hides the handheld, calibration, vacuum and profiler groups.
                Assert.False(Find<GroupBox>(editor, "_grpHandheld").Visible);
                Assert.False(Find<GroupBox>(editor, "_grpCalibration").Visible);
                Assert.False(Find<GroupBox>(editor, "_grpVacuum").Visible);
                Assert.False(Find<GroupBox>(editor, "_grpNetProfiler").Visible);

                // With the default scanning device, the densitometric choice does not move the
                // colorimetric box.
                densitometric.SelectedItem = DeviceMeasurementCondition.MIXED_VISUAL_2_BIT;
                Assert.Equal(DeviceMeasurementCondition.STATUS_T, colorimetric.SelectedItem);

                // Switching to the zone-control device applies the zone rules at once: the
                // colorimetric box takes the densitometric MIXED_VISUAL_2_BIT. After that, a
                // change to colorimetric moves densitometric too.
                Find<ComboBox>(editor, "_cmbScanningDevice").SelectedItem = EScanningDeviceType.DEVICE_COLOR_ZONE_CONTROL;
                Assert.Equal(DeviceMeasurementCondition.MIXED_VISUAL_2_BIT, colorimetric.SelectedItem);

                colorimetric.SelectedItem = DeviceMeasurementCondition.STATUS_T;
                Assert.Equal(DeviceMeasurementCondition.STATUS_T, densitometric.SelectedItem);

                editor.Restart();
                Assert.Equal(EScanningDeviceType.DEVICE_COLOR_ZONE_CONTROL, Find<ComboBox>(editor, "_cmbScanningDevice").SelectedItem);
                Assert.Equal(DeviceMeasurementCondition.STATUS_T, Find<ComboBox>(editor, "_cmbDensitometric").SelectedItem);
            }
        }

        [Fact]
        public void XrgaOnceCheckedIsAnnouncedAndCannotBeCleared()
        {
            using (var editor = new Editor())
            {
                // Checking XRGA shows exactly one announcement and disables the box, and it stays
                // checked and disabled after a restart, so it cannot be cleared from the page.
                Find<CheckBox>(editor, "_chkXRGA").Checked = true;
                Assert.StartsWith("XRGA is now the calibration standard", Assert.Single(editor.Shower.Messages));
                Assert.False(Find<CheckBox>(editor, "_chkXRGA").Enabled);

                editor.Restart();
                Assert.True(Find<CheckBox>(editor, "_chkXRGA").Checked);
                Assert.False(Find<CheckBox>(editor, "_chkXRGA").Enabled);
            }
        }

        [Fact]
        public void EasyTraxEditorShowsAndStoresErrorDetection()
        {
            // EASY_TRAX_EDITOR hides the scanning group but shows the two error-detection boxes,
            // and both are stored.
            using (var editor = new Editor("EASY_TRAX_EDITOR"))
            {
                Assert.False(Find<GroupBox>(editor, "_grpScanning").Visible);
                Find<CheckBox>(editor, "_chkErrorMakeReady").Checked = true;
                Find<CheckBox>(editor, "_chkErrorProduction").Checked = true;
                editor.Restart();
                Assert.True(Find<CheckBox>(editor, "_chkErrorMakeReady").Checked);
                Assert.True(Find<CheckBox>(editor, "_chkErrorProduction").Checked);
            }
        }

        [Fact]
        public void BarcodeRequiredIsOfferedAndStoredWhenBarcodesAreEnabled()
        {
            // With BarcodeEnabled set, the barcode-required box is visible, and its checked state
            // is stored.
            using (var editor = new Editor(barcode: true))
            {
                Find<CheckBox>(editor, "_chkBarcodeRequired").Checked = true;
                editor.Restart();
                Assert.True(Find<CheckBox>(editor, "_chkBarcodeRequired").Visible);
                Assert.True(Find<CheckBox>(editor, "_chkBarcodeRequired").Checked);
            }
        }

        [Fact]
        public void BelreroHidesTheSpectroEyeHandheld()
        {
            // Belrero keeps the Exact handheld choice and hides the SpectroEye one.
            using (var editor = new Editor(belrero: true))
            {
                Assert.True(Find<RadioButton>(editor, "_rdHandheldExact").Visible);
                Assert.False(Find<RadioButton>(editor, "_rdHandheldSpectroEye").Visible);
            }
        }
    }
}
