/*
 * Deletes old measurement-log folders under one target folder and returns how many deletions
 * succeeded. A folder is deleted when its name is not the current-job folder and it was last
 * written more than 730 hours 30 minutes (about 30.4 days) before the injected clock's Now.
 * Directory, path and clock access all go through injected interfaces.
 */
using AlraLio.Utility;
using AlraLio.Utility.FileIO;

namespace PressToolOptionsEditor.MeasurementLogging
{
    public class LogFileRemover : ILogFileRemover
    {
        private readonly IDirectory m_directory;
        private readonly IPath m_path;
        private readonly IDateTime m_dateTime;
        private readonly string m_targetFolder;

        protected LogFileRemover()
        {
        }

        public LogFileRemover(string targetFolder, IDirectory directory, IPath path, IDateTime dateTime)
        {
            m_targetFolder = targetFolder;
            m_directory = directory;
            m_path = path;
            m_dateTime = dateTime;
        }

        public int RemoveLogFiles()
        {
            const int initialFileCount = 0;
            int deletedFoldersCount = initialFileCount;
            const string currentFilesDirectoryName = "LOGGING_OFF-CURRENT_JOB";

            string[] foldersToRemove = m_directory.GetDirectories(m_targetFolder);

            foreach (string folder in foldersToRemove)
            {
                // The name check ignores case because of ToUpper. Example: a folder last written
                // 31 days ago is older than Now minus 730h30m, so CompareTo is negative and it is
                // deleted; one written 30 days ago is kept.
                if (m_path.GetFileNameWithoutExtension(folder).ToUpper() != currentFilesDirectoryName
                    && m_directory.GetLastWriteTime(folder).CompareTo(m_dateTime.Now.Subtract(new System.TimeSpan(730, 30, 0))) < 0)
                {
                    try
                    {
                        // Deletion is recursive. A failed delete is ignored and not counted, and
                        // the loop goes on to the next folder.
                        m_directory.Delete(folder, true);
                        deletedFoldersCount = deletedFoldersCount + 1;
                    }
                    catch
                    {
                    }
                }
            }

            return deletedFoldersCount;
        }
    }
}
