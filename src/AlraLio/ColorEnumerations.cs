/*
 * Colour enums: the measurement condition of a scanning device and the calibration space.
 */
namespace AlraLio.ColorEnumerations
{
    public enum DeviceMeasurementCondition
    {
        STATUS_T,
        MIXED_VISUAL_4_BIT,
        MIXED_VISUAL_2_BIT
    }

    public enum ECalSpaceType
    {
        STANDARD,
        XRGA
    }
}
