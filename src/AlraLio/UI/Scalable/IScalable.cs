/*
 * Marks a view as one of the scalable panels.
 */
namespace AlraLio.UI.Scalable
{
    public interface IScalable
    {
    }
}
