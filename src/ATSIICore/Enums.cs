/*
 * Shared enums of the option stores: the DeltaE formula, the handheld instrument model and the
 * scanning device.
 */
namespace ATSIICore
{
    public enum EDeltaECalculation
    {
        DE2000,
        DE1976,
        DEClassic,
        DECmc
    }

    public enum EHandheldType
    {
        EXACT,
        INTELLITRAX_53S,
        SPECTROEYE
    }

    public enum EScanningDeviceType
    {
        DEVICE_SCANNER,
        DEVICE_COLOR_ZONE_CONTROL
    }
}
