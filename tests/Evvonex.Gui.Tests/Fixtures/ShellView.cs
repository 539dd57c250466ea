/*
 * WinForms main view that the tests initialize with a context so it creates its areas; its layout
 * overrides do nothing.
 */
using Evvonex.Gui.Common;
using Evvonex.Gui.Views;
using Evvonex.Vcl.Common;

namespace Evvonex.Gui.Tests.Fixtures
{
	/// <summary>
	/// The WinForms main view.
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
