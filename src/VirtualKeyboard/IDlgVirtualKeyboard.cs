/*
 * A modal virtual keyboard dialog. Callers set the length limit, mask character, title and start
 * value, subscribe to value changes, show it through IShowDialog, and read the text with GetValue.
 */
using System;

namespace AlraLio.UI.VirtualKeyboard
{
	/// <summary>
	/// Summary description for IDlgVirtualKeyboard.
	/// </summary>
	public interface IDlgVirtualKeyboard : IShowDialog
	{
		int MaxCharsAllowed { get; set; }
		char PasswordChar { get; set; }
		bool AllowEmptyResponse { get; set;}
		string GetValue();
		void SetValue( String str );
		void SetTitle( string strTitle );
		void AddKeyboardValueChanged( KeyboardValueChanged kvc );
		void RemoveKeyboardValueChanged( KeyboardValueChanged kvc );
		void Reset();
	}
}
