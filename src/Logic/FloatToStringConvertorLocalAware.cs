/*
 * Formats a float with the current culture's "N" numeric format.
 */
namespace AlraLio.UI.Logic
{
    public class FloatToStringConvertorLocalAware : IFloatToStringConvertor
    {
        public string Convert(float fTarget)
        {
            return fTarget.ToString("N");
        }
    }
}
