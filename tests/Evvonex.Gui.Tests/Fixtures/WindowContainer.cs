using Evvonex.Gui.Common;
using Evvonex.Vcl.Common;

namespace Evvonex.Gui.Tests.Fixtures
{
	/// <summary>
	/// A WinForms window hosting WinForms views.
	/// </summary>
	[SupportedViewState(SupportedViewStates.Normal)]
	[RequestedTechnology(Technology.WinForms)]
	[SupportedTechnology(Technology.WinForms)]
	public class WindowContainer : TestContainer
	{
	}
}
