/*
 * The on-screen keyboard layouts, named by the keyboard view contract.
 */
namespace AlraLio.UI.VirtualKeyboard
{
    public enum EKeyboardType
    {
    }
}
