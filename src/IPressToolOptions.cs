/*
 * Exposes a single read-write setting: the Belrero inbox directory path.
 */
namespace PressToolOptionsEditor
{
    public interface IPressToolOptions
    {
        string BelreroInboxDirectory { get; set; }
    }
}
