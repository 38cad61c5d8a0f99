/*
 * Contract for the general settings panel that GeneralController fills and listens to: the events
 * report user changes, and the methods and set-only properties push stored values back into the
 * panel.
 */
using System;
using ATSIICore;
using AlraLio.UI.Scalable;

namespace PressToolOptionsEditor.View.General
{
    public interface IPnlGeneral : IScalable
    {
        /// <summary>
        /// Carries which check box changed and its new state; the controller saves the matching
        /// setting and then refreshes the minus-paper buttons.
        /// </summary>
        event Action<GeneralCheckButtons, bool> CheckButtonPressed;
        event Action<string> DeltaESelected;
        event Action<int> NumberOfGraphsChanged;
        event Action<int> MeasDelayChanged;
        event Action RemoveOldLogFilesEvent;
        event Action PantoneLiveConfigurationRequested;
        event Action PantoneLiveSubscribeRequested;

        void PopulateMinusPaperButtons(GeneralCheckButtons button, bool buttonChecked);
        void SelectDeltaECalculation(EDeltaECalculation deltaECalc);
        void AddDeltaEListBoxItem(string listBoxItem);
        void PopulateGraphCount(int graphs);
        void PopulateGraphMin(int minValue);
        void PopulateGraphMax(int maxValue);
        bool DeltaEGroupBoxVisible { set; }
        void MeasurementLogEnabledCheck(bool measurementLogEnabled);
        /// <summary>
        /// Set from the PantoneLIVE sign-in state: true when either SDK target is signed in.
        /// </summary>
        bool PantoneLiveSubscribeEnabled { set; }
        void SetMeasDelay(int measDelay);
        void SetVacuumControlsVisible(bool isVisible);
    }
}
