/*
 * The example's main view, marked as built on WinForms; Program initializes it with a context and
 * then reads its tool bar and navigation areas.
 */
using Evvonex.Gui.Common;
using Evvonex.Gui.Views;
using Evvonex.Vcl.Common;

namespace ViewsExample
{
	/// <summary>
	/// The main view of the example.
	/// </summary>
	[SupportedTechnology(Technology.WinForms)]
	public class ShellView : AbstractMainView
	{
		public override void SuspendLayout() { }
		public override void CalculateLayout() { }
		public override void ResumeLayout() { }
		public override void SuspendLayoutRecursively() { }
		public override void ResumeLayoutRecursively() { }
	}
}
