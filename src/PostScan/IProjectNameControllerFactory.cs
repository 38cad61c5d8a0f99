/*
 * Builds a ProjectNameController from post-scan options, file locations, its view and a Shower for
 * messages.
 */
using ATSIICore;
using GenericGUI;
using PressToolOptionsEditor.View.PostScan;
using AlraLio.Utility;

namespace PressToolOptionsEditor.PostScan
{
    public interface IProjectNameControllerFactory
    {
        ProjectNameController CreateProjectNameController(IPostScanOptions postScanOptions, FileLocationHelper fileLocationHelper, IProjectNameView view, Shower shower);
    }
}
