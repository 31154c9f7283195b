/*
 * Hands out one shared keyboard dialog for the whole process and builds a new one only after
 * SetKeyboardType is called. Every call resets the shared dialog before returning it.
 */
namespace AlraLio.UI.VirtualKeyboard
{
    public class VirtualKeyboardFactory
    {
		private static IDlgVirtualKeyboard s_virtualKeyboard;
        private static EKeyboardType s_keyboardType = EKeyboardType.SIMPLE;
        /// <summary>
        /// Starts true so the first CreateVirtualKeyboard call builds an instance.
        /// </summary>
        private static bool s_keyboardChange = true;

        public static void SetKeyboardType(EKeyboardType eKeyboardType)
        {
            s_keyboardType = eKeyboardType;
            // Forces a rebuild on the next request, even when the type is unchanged.
            s_keyboardChange = true;
        }
		
		/// <summary>
		/// Being virtual lets a mock override it, as the test does.
		/// </summary>
		public virtual IDlgVirtualKeyboard CreateVirtualKeyboard()
		{
		    if(s_keyboardChange)
		    {
                switch (s_keyboardType)
                {
                    case EKeyboardType.SIMPLE:
                        s_virtualKeyboard = new DlgVirtualKeyboard();
                        break;
                    case EKeyboardType.INTERNATIONAL:
                        s_virtualKeyboard = new DlgInternationalVirtualKeyboard();
                        break;
                }
                s_keyboardChange = false;
            }

			s_virtualKeyboard.Reset();

			return s_virtualKeyboard;
		}
	}
}
