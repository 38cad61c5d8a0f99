/*
 * Shows message boxes and folder and file pickers on top of one owner window. The pickers return
 * the chosen path, or null when the user cancels.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace GenericGUI
{
    /// <summary>
    /// Every box and dialog is opened with this owner, so each one is modal to that window.
    /// </summary>
    public class Shower
    {
        private readonly IWin32Window _owner;

        public Shower(IWin32Window owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// All popups are virtual, so a subclass can override each one without showing a window.
        /// </summary>
        public virtual void PopupMessageBox(string message)
        {
            MessageBox.Show(_owner, message);
        }

        public virtual void PopupMessageBoxWithTitle(string message, string title)
        {
            MessageBox.Show(_owner, message, title);
        }

        public virtual void PopupErrorMessageBox(Exception exception)
        {
            // Only the exception's Message is shown, under the fixed title "Error", with one OK
            // button and the error icon.
            MessageBox.Show(_owner, exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public virtual string PopupFolderDialog(string startFolder)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = startFolder;
                // SelectedPath is read inside the using block, before the dialog is disposed;
                // Cancel or closing the dialog gives null.
                return dialog.ShowDialog(_owner) == DialogResult.OK ? dialog.SelectedPath : null;
            }
        }

        public virtual string PopupFileDialog(string startPath)
        {
            using (var dialog = new OpenFileDialog())
            {
                // A null or empty start path keeps the dialog's own defaults; otherwise
                // "C:\Jobs\a.ini" splits into InitialDirectory "C:\Jobs" and FileName "a.ini".
                if (!string.IsNullOrEmpty(startPath))
                {
                    dialog.InitialDirectory = Path.GetDirectoryName(startPath);
                    dialog.FileName = Path.GetFileName(startPath);
                }

                return dialog.ShowDialog(_owner) == DialogResult.OK ? dialog.FileName : null;
            }
        }
    }
}
