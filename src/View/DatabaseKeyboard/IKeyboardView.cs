/*
 * View that reports the keyboard type the user picks and accepts a type to display.
 */
using System;
using AlraLio.UI.VirtualKeyboard;

namespace PressToolOptionsEditor.View.DatabaseKeyboard
{
    public interface IKeyboardView
    {
        event Action<EKeyboardType> KeyboardChanged;

        EKeyboardType KeyboardType { set; }
    }
}
