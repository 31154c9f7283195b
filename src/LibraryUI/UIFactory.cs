/*
 * Builds FrmChangeName dialogs as INameUserControl; the public overloads differ only in whether a
 * keyboard title and done-button text are given, and all funnel into two private builders.
 */
using AlraLio.UI.BravoTia.Dialogs;

namespace LibraryUI
{
	public class UIFactory
	{
		/// <summary>
		/// Leaves the done-button text untouched and uses the title as the keyboard title.
		/// </summary>
		public virtual INameUserControl CreateNameUserControl(string title, string initialName, bool launchEditBoxOnLoad)
		{
			return CreateNameUserControl(title, initialName, launchEditBoxOnLoad, false, null);
		}

		public virtual INameUserControl CreateNameUserControl(string title, string initialName, bool launchEditBoxOnLoad, string doneButtonText)
		{
			// Reuses title as the keyboard title and always sets the done-button text, passing
			// doneButtonText through as given.
			return CreateNameUserControl(title, initialName, title, launchEditBoxOnLoad, true, doneButtonText);
		}

		public virtual INameUserControl CreateNameUserControl(string title, string initialName, string keyboardTitle, bool launchEditBoxOnLoad, string doneButtonText)
		{
			return CreateNameUserControl(title, initialName, keyboardTitle, launchEditBoxOnLoad, true, doneButtonText);
		}

		private static INameUserControl CreateNameUserControl(string title, string initialName, bool launchEditBoxOnLoad, bool setDoneButtonText, string doneButtonText)
		{
			FrmChangeName pnlCommName = new FrmChangeName { TitleText = title, LaunchEditBoxOnLoad = launchEditBoxOnLoad, KeyboardTitle = title };
			// Only the overloads that take doneButtonText set it; otherwise the form keeps its own
			// button text.
			if (setDoneButtonText)
			{
				pnlCommName.SetDoneButtonText(doneButtonText);
			}
			pnlCommName.ItemName = initialName;

			return pnlCommName;
		}

		private static INameUserControl CreateNameUserControl(string title, string initialName, string keyboardTitle, bool launchEditBoxOnLoad, bool setDoneButtonText, string doneButtonText)
		{
			FrmChangeName pnlCommName = new FrmChangeName { TitleText = title, LaunchEditBoxOnLoad = launchEditBoxOnLoad, KeyboardTitle = keyboardTitle };
			if (setDoneButtonText)
			{
				pnlCommName.SetDoneButtonText(doneButtonText);
			}
			pnlCommName.ItemName = initialName;

			return pnlCommName;
		}
	}
}
