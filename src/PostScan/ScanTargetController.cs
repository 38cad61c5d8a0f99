/*
 * Declared for the post-scan controller factories, which name it.
 */
namespace PressToolOptionsEditor.PostScan
{
    public class ScanTargetController
    {
    }
}
