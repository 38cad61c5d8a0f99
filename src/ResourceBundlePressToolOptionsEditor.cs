/*
 * The editor's texts, from ResourceBundlePressToolOptionsEditor.resx.
 */
using System.Resources;
using AlraLio.Localization;

namespace PressToolOptionsEditor
{
    public static class ResourceBundlePressToolOptionsEditor
    {
        /// <summary>
        /// Created once, when the class is first used; the base name must match the embedded
        /// resource's full name, or lookups fail with a missing-resource exception.
        /// </summary>
        private static readonly ResourceBundle Bundle =
            new ResourceBundle(new ResourceManager("PressToolOptionsEditor.ResourceBundlePressToolOptionsEditor", typeof(ResourceBundlePressToolOptionsEditor).Assembly));

        public static ResourceBundle GetResourceBundlePressToolOptionsEditor()
        {
            return Bundle;
        }
    }
}
