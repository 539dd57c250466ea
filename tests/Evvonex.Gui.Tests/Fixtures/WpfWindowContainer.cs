using Evvonex.Gui.Common;
using Evvonex.Vcl.Common;

namespace Evvonex.Gui.Tests.Fixtures
{
	/// <summary>
	/// A WPF window hosting WPF views, without the main view marker.
	/// </summary>
	[SupportedViewState(SupportedViewStates.Normal)]
	[RequestedTechnology(Technology.Wpf)]
	[SupportedTechnology(Technology.Wpf)]
	public class WpfWindowContainer : TestContainer
	{
	}
}
