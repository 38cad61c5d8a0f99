/*
 * Starts the editor. The settings folder is the first argument, or PressToolOptionsEditor under the
 * user's application data folder; it and its ini files are made on first run.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PressToolOptionsEditor
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            string settingsFolder = args.Length > 0 ? args[0]
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PressToolOptionsEditor");
            Application.EnableVisualStyles();
            Application.Run(new MainForm(settingsFolder));
        }
    }
}
