namespace AlraLio.UI
{
	using System.Windows.Forms;

	/// <summary>
	/// If you have a form or a modal control on it that you want to show, you can implement this interface.
	/// </summary>
	public interface IShowDialog
	{
		/// <summary>
		/// Mirrors the Form.ShowDialog overloads so that modal controls can be shown the same way
		/// as forms.
		/// </summary>
		DialogResult ShowDialog(IWin32Window window);
		DialogResult ShowDialog();
	}
}
