/*
 * Names the program's folders under its settings folder; measurement logs go to its "Logs" folder.
 */
using System.IO;

namespace AlraLio.Utility
{
    public class FileLocationHelper
    {
        private readonly string _settingsFolder;

        public FileLocationHelper(string settingsFolder)
        {
            _settingsFolder = settingsFolder;
        }

        public string GetLogFileDirectory()
        {
            return Path.Combine(_settingsFolder, "Logs");
        }
    }
}
