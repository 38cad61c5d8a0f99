/*
 * Adds to the handheld view a choice between USB and Bluetooth, a Bluetooth device picker and its
 * connection name, and a polarization-selected event.
 */
using AlraLio.Utility;

namespace PressToolOptionsEditor
{
    public interface IHandHeldInstrumentWithBlueToothView : IHandHeldInstrumentView
    {
        event GenericEventHandler ConnectThroughBlueTooth;
        event GenericEventHandler ConnectThroughUSB;
        event GenericEventHandler BluetoothDeviceSelected;
        event GenericEventWithBoolHandler PolarizedSystemSelected;

        bool ConnectThroughUSBSelected { get; set; }
        bool ConnectThroughBluetoothSelected { get; set; }

        bool BluetoothOptionsEnabled { set; }
        string BluetoothConnectionName { get; set; }

        /// <summary>
        /// Fills the picker with device names, such as the list from
        /// IHandHeldInstrumentModel.GetAvailableBluetoothDevices.
        /// </summary>
        void SetAvailableBluetoothDevices(string[] getAvailableBluetoothDevices);
    }
}
