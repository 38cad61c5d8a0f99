/*
 * Delegate that carries a selected ECalSpaceType value.
 */
using AlraLio.ColorEnumerations;

namespace PressToolOptionsEditor.View.General
{
    public delegate void CalSpaceTypeSelected(ECalSpaceType calSpaceType);
}
