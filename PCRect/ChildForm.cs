using DaltaNor;

namespace PCRect
{
	/// <summary>
	/// A child window of the program, listed by the NavigatorControl; its texts are localized
	/// like those of every EVDAZAForm.
	/// </summary>
	public class ChildForm : EVDAZAForm
	{
	}
}
