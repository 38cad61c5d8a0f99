/*
 * Tests of the General page of the editor. Most tests change a control, restart the editor on the
 * same folder and expect the value to be shown again, which checks both the write and the reread.
 * Some check where other pages read General values, how invalid input is reported through the
 * shower, and how product flags hide controls. The last test drives LogFileRemover directly with a
 * fixed clock to pin down its age limit and the folder it always keeps.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AlraLio.Utility;
using AlraLio.Utility.FileIO;
using PressToolOptionsEditor.MeasurementLogging;
using Xunit;

namespace PressToolOptionsEditor.Tests
{
    public class GeneralPageTests
    {
        /// <summary>
        /// Each enum member names its check box: the name is "_chk" plus the member name, such as
        /// "_chkDensity".
        /// </summary>
        [Theory]
        [InlineData(GeneralCheckButtons.Density)]
        [InlineData(GeneralCheckButtons.HueError)]
        [InlineData(GeneralCheckButtons.Grayness)]
        [InlineData(GeneralCheckButtons.PrintContrast)]
        [InlineData(GeneralCheckButtons.GrayBalance)]
        [InlineData(GeneralCheckButtons.EnableMeasurementLog)]
        public void CheckButtonIsStoredAndShownAfterRestart(GeneralCheckButtons button)
        {
            using (var editor = new Editor())
            {
                editor.Find<CheckBox>("General", "_chk" + button).Checked = true;
                editor.Restart();
                Assert.True(editor.Find<CheckBox>("General", "_chk" + button).Checked);
            }
        }

        [Fact]
        public void CalibrateOnNewJobAndG7ButtonsShowOnThePagesThatReadThem()
        {
            // Substrate compensation starts checked on the More page. Checking and then clearing
            // the G7 box on General leaves it unchecked on More after the restart, so both pages
            // use one stored value. Calibrate-on-new-job likewise appears checked on the
            // Measurement page.
            using (var editor = new Editor())
            {
                Assert.True(editor.Find<CheckBox>("More", "_ckbxSubstrateCompensation").Checked);
                editor.Find<CheckBox>("General", "_chk" + GeneralCheckButtons.CalibrateNewJob).Checked = true;
                editor.Find<CheckBox>("General", "_chk" + GeneralCheckButtons.G7JobSubstrateComp).Checked = true;
                editor.Find<CheckBox>("General", "_chk" + GeneralCheckButtons.G7JobSubstrateComp).Checked = false;
                editor.Restart();
                Assert.True(editor.Find<CheckBox>("Measurement", "_chkCalOnNewJob").Checked);
                Assert.False(editor.Find<CheckBox>("More", "_ckbxSubstrateCompensation").Checked);
            }
        }

        [Fact]
        public void GraphCountOutsideOneToEightIsShownAsAnErrorAndNotStored()
        {
            // A value of 6 raises no error. A value of 9 is reported as exactly one
            // ArgumentException through the shower. After the restart the box shows 6 again, so
            // the rejected value was never written.
            using (var editor = new Editor())
            {
                var graphs = editor.Find<NumericUpDown>("General", "_numGraphCount");
                graphs.Value = 6;
                Assert.Empty(editor.Shower.Errors);
                graphs.Value = 9;
                Assert.IsAssignableFrom<ArgumentException>(Assert.Single(editor.Shower.Errors));
                editor.Restart();
                Assert.Equal(6, editor.Find<NumericUpDown>("General", "_numGraphCount").Value);
            }
        }

        [Fact]
        public void MeasurementDelayIsStoredInWholeSeconds()
        {
            using (var editor = new Editor())
            {
                // The delay starts at 3. Setting 5 is stored as 5 × 1000 = 5000 milliseconds under
                // VacuumWarmupSleepMS in PressToolOptions.ini, and is read back as 5.
                Assert.Equal(3, editor.Find<NumericUpDown>("General", "_numMeasDelay").Value);
                editor.Find<NumericUpDown>("General", "_numMeasDelay").Value = 5;
                editor.Restart();
                Assert.Equal(5, editor.Find<NumericUpDown>("General", "_numMeasDelay").Value);
                Assert.Contains("VacuumWarmupSleepMS=5000", File.ReadAllText(Path.Combine(editor.Folder, "PressToolOptions.ini")));
            }
        }

        [Fact]
        public void InkKeyControlHidesTheDelayAndDensityOnlyHidesDeltaE()
        {
            // Both flags are set in Application.ini before the form starts, so the hidden controls
            // are never shown.
            using (var editor = new Editor(inkKeyControl: true, densityOnly: true))
            {
                Assert.False(editor.Find<NumericUpDown>("General", "_numMeasDelay").Visible);
                Assert.False(editor.Find<GroupBox>("General", "_grpDeltaE").Visible);
            }
        }

        [Fact]
        public void DeltaECalculationIsStoredAndSelectedAfterRestart()
        {
            using (var editor = new Editor())
            {
                var deltaE = editor.Find<ListBox>("General", "_lstDeltaE");
                // "dE 2000" is the selection on a fresh folder.
                Assert.Equal("dE 2000", deltaE.SelectedItem);
                deltaE.SelectedItem = "dE CMC";
                editor.Restart();
                Assert.Equal("dE CMC", editor.Find<ListBox>("General", "_lstDeltaE").SelectedItem);
            }
        }

        [Fact]
        public void RemoveOldLogFilesRemovesOldFoldersButTheCurrentJobAndReportsTheCount()
        {
            using (var editor = new Editor())
            {
                // Three folders are set up: one 40 days old with a file inside, one 20 days old,
                // and the current-job folder, also 40 days old. Only the first is expected to go,
                // which places the age limit between 20 and 40 days and shows that a non-empty
                // folder is removed. The shower receives a single message giving the count of 1.
                string old = Directory.CreateDirectory(Path.Combine(editor.LogFolder, "2026-10-01")).FullName;
                string recent = Directory.CreateDirectory(Path.Combine(editor.LogFolder, "2026-12-01")).FullName;
                string current = Directory.CreateDirectory(Path.Combine(editor.LogFolder, "LOGGING_OFF-CURRENT_JOB")).FullName;
                File.WriteAllText(Path.Combine(old, "log.txt"), "x");
                Directory.SetLastWriteTime(old, DateTime.Now.AddDays(-40));
                Directory.SetLastWriteTime(current, DateTime.Now.AddDays(-40));
                Directory.SetLastWriteTime(recent, DateTime.Now.AddDays(-20));

                editor.Find<Button>("General", "_btnRemoveOldLogFiles").PerformClick();

                Assert.False(Directory.Exists(old));
                Assert.True(Directory.Exists(recent));
                Assert.True(Directory.Exists(current));
                Assert.Equal("1 old log file folder(s) were removed.", Assert.Single(editor.Shower.Messages));
            }
        }

        /// <summary>
        /// Gives LogFileRemover a settable time, so folder ages are measured against a fixed moment
        /// instead of the real clock.
        /// </summary>
        private class FixedClock : IDateTime
        {
            public DateTime Now { get; set; }
        }

        [Fact]
        public void LogFileRemoverKeepsFoldersUpTo730Hours30MinutesOldAndAnyCaseOfTheCurrentJob()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ptoe-logs-" + Guid.NewGuid().ToString("N"));
            var now = new DateTime(2026, 12, 24, 12, 0, 0);
            try
            {
                // A folder 730 h 31 min old is removed and one 730 h 29 min old is kept, which
                // puts the limit at 730 h 30 min. The current-job folder is written in lower case
                // and is a year old, yet it is kept, so the name match ignores case.
                string justOver = Directory.CreateDirectory(Path.Combine(folder, "justOver")).FullName;
                string justUnder = Directory.CreateDirectory(Path.Combine(folder, "justUnder")).FullName;
                string current = Directory.CreateDirectory(Path.Combine(folder, "logging_off-current_job")).FullName;
                Directory.SetLastWriteTime(justOver, now - new TimeSpan(730, 31, 0));
                Directory.SetLastWriteTime(justUnder, now - new TimeSpan(730, 29, 0));
                Directory.SetLastWriteTime(current, now.AddYears(-1));

                // The real directory and path wrappers act on the temporary folder. Only the clock
                // is fixed, and RemoveLogFiles returns the number of folders it removed.
                int removed = new LogFileRemover(folder, new DirectoryInstance(), new PathInstance(), new FixedClock { Now = now }).RemoveLogFiles();

                Assert.Equal(1, removed);
                Assert.False(Directory.Exists(justOver));
                Assert.True(Directory.Exists(justUnder));
                Assert.True(Directory.Exists(current));
            }
            finally
            {
                // Runs even when an assertion fails, so the temporary folder is always deleted.
                Directory.Delete(folder, true);
            }
        }
    }
}
