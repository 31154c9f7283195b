/*
 * Screen resolution choices, each named RES_ plus a number, ending with a separate RES_INVALID
 * value.
 */
namespace AlraLio.UI
{
    public enum EScreenResolution
    {
        RES_800,
        RES_1024,
        RES_1152,
        RES_1280,
        RES_1360,
        RES_1366,
        RES_1400,
        RES_1440,
        RES_1600,
        RES_1680,
        RES_1920,
        RES_INVALID
    }
}
