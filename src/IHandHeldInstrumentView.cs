/*
 * View contract for choosing a handheld type and polarization. It raises an event when either
 * changes and lets the caller show SpectroEye choices or enable polarization.
 */
using ATSIICore;
using AlraLio.Utility;

namespace PressToolOptionsEditor
{
    public interface IHandHeldInstrumentView
    {
        EHandheldType SelectedHandheldType { get; set; }

        event GenericEventHandler HandheldTypeSelected;
        event GenericEventWithBoolHandler PolarizedSystemChanged;

        bool SpectroEyeVisible { get; set; }
        bool PolarizedSystem { get; set; }
        bool PolarizedSystemEnabled { set; }
    }
}
