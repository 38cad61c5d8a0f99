/*
 * Contract for handheld-instrument settings: the instrument type, polarization, USB or Bluetooth
 * connection with its device name, and a Bluetooth device lookup.
 */
using ATSIICore;

namespace PressToolOptionsEditor
{
    public interface IHandHeldInstrumentModel
    {
        EHandheldType CurrentHandheld { get; set; }
        bool PolarizedSystem {get; set;}
        bool ConnectThroughUSB { get; set; }
        bool ConnectThroughBlueTooth { get; set; }
        string BluetoothConnectionName { get; set; }
        bool IsBelrero();
        string[] GetAvailableBluetoothDevices();
    }
}
