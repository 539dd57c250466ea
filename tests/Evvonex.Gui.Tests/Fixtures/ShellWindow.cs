/*
 * WinForms main view container of the tests, supporting the normal state and hosting WinForms
 * views; AbstractMainViewTests expects a main view's tool bar area to be this type.
 */
using Evvonex.Gui.Common;
using Evvonex.Gui.Views;
using Evvonex.Vcl.Common;

namespace Evvonex.Gui.Tests.Fixtures
{
	/// <summary>
	/// The WinForms main window.
	/// </summary>
	[SupportedViewState(SupportedViewStates.Normal)]
	[RequestedTechnology(Technology.WinForms)]
	[SupportedTechnology(Technology.WinForms)]
	public class ShellWindow : AbstractMainViewContainer
	{
		public override void SuspendLayout() { }
		public override void CalculateLayout() { }
		public override void ResumeLayout() { }
		public override void SuspendLayoutRecursively() { }
		public override void ResumeLayoutRecursively() { }
	}
}
