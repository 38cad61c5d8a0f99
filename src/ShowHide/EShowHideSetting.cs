/*
 * Names the show/hide setting kinds, from solids to three-colour overprints.
 */
namespace PressToolOptionsEditor.ShowHide
{
    internal enum EShowHideSetting
    {
        Solids,
        Tints,
        Overprints,
        GrayBalance,
        Paper,
        Averages,
        ThreeColorOverprints
    }
}
