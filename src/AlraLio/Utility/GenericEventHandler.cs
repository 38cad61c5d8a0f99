/*
 * Event delegates without data and with one bool.
 */
namespace AlraLio.Utility
{
    public delegate void GenericEventHandler();

    public delegate void GenericEventWithBoolHandler(bool value);
}
