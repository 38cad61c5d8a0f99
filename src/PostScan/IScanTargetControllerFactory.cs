/*
 * Creates a ScanTargetController from its view, post-scan options, file locations and a Shower for
 * messages.
 */
using ATSIICore;
using GenericGUI;
using PressToolOptionsEditor.View.PostScan;
using AlraLio.Utility;

namespace PressToolOptionsEditor.PostScan
{
    public interface IScanTargetControllerFactory
    {
        ScanTargetController CreateScanTargetController(IScanTargetView view, IPostScanOptions postScanOptions, FileLocationHelper fileLocationHelper, Shower shower);
    }
}
