/*
 * Declared for the post-scan controller factories, which name it.
 */
namespace PressToolOptionsEditor.View.PostScan
{
    public interface IProjectNameView
    {
    }
}
