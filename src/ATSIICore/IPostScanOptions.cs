/*
 * After-scan options, named by the post-scan controller factories.
 */
namespace ATSIICore
{
    public interface IPostScanOptions
    {
    }
}
