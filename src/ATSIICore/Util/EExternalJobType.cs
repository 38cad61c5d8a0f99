/*
 * Where external jobs come from: nowhere, a colour certification folder, a JDF folder or the Belrero
 * API.
 */
namespace ATSIICore.Util
{
    public enum EExternalJobType
    {
        NONE,
        COLOR_CERT,
        JDF,
        BELRERO_API
    }
}
