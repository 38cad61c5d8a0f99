/*
 * Holds the general page's graph-count settings and old-log clean-up. The graph count is kept in
 * the press-tool options, its bounds are fixed at 1 and 8, and each change raises
 * UpdateNumberOfGraphs. The constructor builds a LogFileRemover on the log folder from
 * FileLocationHelper, using the real clock, path and directory helpers. The vacuum controls are
 * shown unless the app runs as ink key control.
 */
using System;
using ATSIICore.Util;
using PressToolOptionsEditor.MeasurementLogging;
using AlraLio.Utility;
using AlraLio.Utility.FileIO;

namespace PressToolOptionsEditor.General
{
    public class GeneralModel
    {
        private readonly PressToolOptionsFromIniFile _pressToolOptions;
        private readonly bool _isInkKeyControl;
        private readonly ILogFileRemover _logFileRemover;

        public GeneralModel(PressToolOptionsFromIniFile pressToolOptions, FileLocationHelper fileLocationHelper, bool isInkKeyControl)
        {
            _pressToolOptions = pressToolOptions;
            _isInkKeyControl = isInkKeyControl;
            IDateTime dateTime = new TestableDateTime();
            IPath path = new PathInstance();
            IDirectory directory = new DirectoryInstance();
            _logFileRemover = new LogFileRemover(fileLocationHelper.GetLogFileDirectory(), directory, path, dateTime);
        }

        protected GeneralModel()
        {
        }

        public event Action<int> UpdateNumberOfGraphs;
        private void OnUpdateNumberOfGraphs(int numberOfGraphs)
        {
            // Each raise checks for null first, so calling it with no subscribers does nothing.
            if (UpdateNumberOfGraphs != null) UpdateNumberOfGraphs(numberOfGraphs);
        }
        public event Action<int> UpdateGraphMin;
        private void OnSetMinGraphValue(int value)
        {
            if (UpdateGraphMin != null) UpdateGraphMin(value);
        }
        public event Action<int> UpdateGraphMax;
        private void OnSetMaxGraphValue(int value)
        {
            if (UpdateGraphMax != null) UpdateGraphMax(value);
        }
        
        public void Populate()
        {
            // Raises count, maximum and minimum in that order.
            OnUpdateNumberOfGraphs(NumberOfVisibleGraphs);
            OnSetMaxGraphValue(MaxVisibleGraphs);
            OnSetMinGraphValue(MinVisibleGraphs);
        }

        public int MaxVisibleGraphs
        {
            get { return 8; }
        }

        public int MinVisibleGraphs
        {
            get { return 1; }
        }

        public void SetNumberOfGraphs(int numberOfGraphs)
        {
            // There is no range check here; the value goes straight to the options object, and the
            // event fires only if that write returns without throwing.
            NumberOfVisibleGraphs = numberOfGraphs;
            OnUpdateNumberOfGraphs(numberOfGraphs);
        }

        public int RemoveOldLogFiles()
        {
            return _logFileRemover.RemoveLogFiles();
        }

        public int NumberOfVisibleGraphs
        {
            get { return _pressToolOptions.GetNumberOfVisibleGraphs(); }
            set { _pressToolOptions.SetNumberOfVisibleGraphs(value);}
        }

        public bool IsVacuumVisible()
        {
            return !_isInkKeyControl;
        }
    }
}
