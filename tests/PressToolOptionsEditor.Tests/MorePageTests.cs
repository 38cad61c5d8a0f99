/*
 * Tests of the More page. The page is built from TigerStudio check boxes, radio buttons and browse
 * buttons, so the tests use IsChecked, Selected and PerformClick. Browse stands in for the user's
 * choice in a folder or file picker by presetting the path the RecordingShower returns. Each test
 * restarts the editor to check that values were stored, and uses the product type and Belrero flag
 * to check which groups are offered.
 */
using System.Windows.Forms;
using AlraLio.UI.TigerStudio;
using AlraLio.UI.TigerStudio.Buttons;
using Xunit;

namespace PressToolOptionsEditor.Tests
{
    public class MorePageTests
    {
        private static T Find<T>(Editor editor, string name) where T : Control
        {
            return editor.Find<T>("More", name);
        }

        /// <summary>
        /// PickedPath must be set before the click, because RecordingShower returns it from both
        /// the folder and the file picker. Passing null makes the picker return no path.
        /// </summary>
        private static void Browse(Editor editor, string button, string picked)
        {
            editor.Shower.PickedPath = picked;
            Find<BtnBrowse>(editor, button).PerformClick();
        }

        [Fact]
        public void SubstrateCompensationIsStoredAndShownAfterRestart()
        {
            using (var editor = new Editor())
            {
                // Substrate compensation starts checked, so clearing it is the change that must
                // survive the restart.
                Find<Checkbox>(editor, "_ckbxSubstrateCompensation").IsChecked = false;
                editor.Restart();
                Assert.False(Find<Checkbox>(editor, "_ckbxSubstrateCompensation").IsChecked);
            }
        }

        [Fact]
        public void TemplateWizardIsOfferedOnlyToTheEditorAndStored()
        {
            using (var editor = new Editor())
            {
                // Each Editor has its own folder, so the default INTELLITRAX run and the
                // EASY_TRAX_EDITOR run share no settings.
                Assert.False(Find<GroupBox>(editor, "_gpbxEasyTraxEditors").Visible);
            }
            using (var editor = new Editor("EASY_TRAX_EDITOR"))
            {
                Find<Checkbox>(editor, "_ckbxTemplateWizard").IsChecked = false;
                editor.Restart();
                Assert.True(Find<GroupBox>(editor, "_gpbxEasyTraxEditors").Visible);
                Assert.False(Find<Checkbox>(editor, "_ckbxTemplateWizard").IsChecked);
            }
        }

        [Fact]
        public void EachExternalJobTypeKeepsItsOwnInputFolderAndNoneClearsAndDisablesIt()
        {
            using (var editor = new Editor())
            {
                // With no external job type chosen, the browse button starts disabled.
                var folder = Find<Label>(editor, "_lblJobInputDirectory");
                Assert.False(Find<BtnBrowse>(editor, "_btnBrowseInputDirectory").Enabled);

                // JDF and ColorCert each get their own folder. A picker that returns null leaves
                // ColorCert's folder unchanged. Going back to JDF shows JDF's folder and clears
                // the ColorCert selection, so only one type is selected at a time.
                Find<BtnRadio>(editor, "_rdExternalJobJDF").PerformClick();
                Browse(editor, "_btnBrowseInputDirectory", "/jobs/jdf");
                Find<BtnRadio>(editor, "_rdExternalJobColorCert").PerformClick();
                Browse(editor, "_btnBrowseInputDirectory", "/jobs/colorcert");
                Browse(editor, "_btnBrowseInputDirectory", null);
                Assert.Equal("/jobs/colorcert", folder.Text);

                Find<BtnRadio>(editor, "_rdExternalJobJDF").PerformClick();
                Assert.Equal("/jobs/jdf", folder.Text);
                Assert.False(Find<BtnRadio>(editor, "_rdExternalJobColorCert").Selected);

                editor.Restart();
                Assert.True(Find<BtnRadio>(editor, "_rdExternalJobJDF").Selected);
                Assert.Equal("/jobs/jdf", Find<Label>(editor, "_lblJobInputDirectory").Text);

                // Choosing None after the restart empties the folder label and disables browsing,
                // and no error is reported through the shower at any point.
                Find<BtnRadio>(editor, "_rdExternalJobNone").PerformClick();
                Assert.Equal("", Find<Label>(editor, "_lblJobInputDirectory").Text);
                Assert.False(Find<BtnBrowse>(editor, "_btnBrowseInputDirectory").Enabled);
                Assert.Empty(editor.Shower.Errors);
            }
        }

        [Fact]
        public void BelreroInboxIsOfferedOnlyToBelreroAndStored()
        {
            using (var editor = new Editor())
            {
                Assert.False(Find<GroupBox>(editor, "_grpbxBelreroJobSettings").Visible);
            }
            using (var editor = new Editor(belrero: true))
            {
                // With the Belrero flag set, the inbox folder picked through the browse button is
                // shown again after the restart.
                Browse(editor, "_btnBrowseBelreroJobDirectory", "/belrero/inbox");
                editor.Restart();
                Assert.Equal("/belrero/inbox", Find<Label>(editor, "_lblBelreroJobInputDirectory").Text);
            }
        }

        [Fact]
        public void ExternalApplicationEnableAndFileAreStored()
        {
            using (var editor = new Editor())
            {
                // The file browse button stays disabled until the external application is enabled.
                // After the restart both the enabled state and the picked file path are shown
                // again.
                Assert.False(Find<BtnBrowse>(editor, "_btnBrowseExternalAppFile").Enabled);
                Find<Checkbox>(editor, "_ckbxExternalAppEnabled").IsChecked = true;
                Browse(editor, "_btnBrowseExternalAppFile", "/apps/report.exe");
                editor.Restart();
                Assert.True(Find<Checkbox>(editor, "_ckbxExternalAppEnabled").IsChecked);
                Assert.True(Find<BtnBrowse>(editor, "_btnBrowseExternalAppFile").Enabled);
                Assert.Equal("/apps/report.exe", Find<Label>(editor, "_lblExternalAppFilePath").Text);
            }
        }
    }
}
