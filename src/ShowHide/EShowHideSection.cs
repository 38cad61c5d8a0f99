/*
 * Lists the measurement sections of the show/hide table; Other must stay the last member.
 */
namespace PressToolOptionsEditor.ShowHide
{
    internal enum EShowHideSection
    {
        Density,
        Brightness,
        HueError,
        DotGain,
        Trap,
        BestMatch,
        Grayness,
        PrintContrast,
        DeltaE,
        CTV,
        Other   //this should always be the last section in the table
    }
}
