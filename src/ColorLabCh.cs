/*
 * Holds L, a, b, C and H values in a mutable value type and prints all five, so each assignment or
 * argument passes a copy.
 */
namespace AlraLio.UI
{
    public struct ColorLabCh
    {
        public double L, a, b, C, H;
        /// <summary>
        /// C and H are set to 0.0, not worked out from a and b; new ColorLabCh(50, 10, -5) prints
        /// as L = 50, a = 10, b = -5, C = 0, H = 0.
        /// </summary>
        public ColorLabCh(double L_val, double a_val, double b_val)
            : this(L_val, a_val, b_val, 0.0, 0.0)
        {
        }

        public ColorLabCh(double L_val, double a_val, double b_val, double C_val, double H_val)
        {
            this.L = L_val;
            this.a = a_val;
            this.b = b_val;
            this.C = C_val;
            this.H = H_val;
        }

        /// <summary>
        /// To ToString Method.
        /// </summary>
        /// <returns>String representing Lab values.</returns>
        public override string ToString()
        {
            return string.Format("L = {0}, a = {1}, b = {2}, C = {3}, H = {4}", L, a, b, C, H);
        }
    }
}
