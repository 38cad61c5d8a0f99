/*
 * How the colour bar's alignment is found: detected automatically or forced to one side.
 */
namespace ColorBar
{
    public enum EAlignment
    {
        AUTOMATIC,
        FORCE_LEFT,
        FORCE_RIGHT
    }
}
