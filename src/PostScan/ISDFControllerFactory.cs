/*
 * Creates an SDFController bound to the given view and model.
 */
using PressToolOptionsEditor.View.PostScan;

namespace PressToolOptionsEditor.PostScan
{
    public interface ISDFControllerFactory
    {
        SDFController CreateSDFController(ISDFView view, SDFModel model);
    }
}
