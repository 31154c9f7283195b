/*
 * Outcome of a keypad prompt: HasResult says whether a new value was entered, and Result carries
 * that value.
 */
namespace AlraLio.UI
{
    public class NumbericKeyPadShowerResult
    {
        #region Properties

        public double Result { get; set; }

        public bool HasResult { get; set; }

        public static NumbericKeyPadShowerResult NoResult
        {
            // Each access builds a fresh instance with HasResult false and Result -1, so no caller
            // can change what another receives.
            get { return new NumbericKeyPadShowerResult(false, -1); }
        }

        #endregion

        #region Constructors

        public NumbericKeyPadShowerResult(bool hasResult, double result)
        {
            HasResult = hasResult;
            Result = result;
        }

        #endregion

        #region Factory

        public static NumbericKeyPadShowerResult CreateValidResult(double result)
        {
            return new NumbericKeyPadShowerResult(true, result);
        }

        #endregion


    }
}
