using Evvonex.Gui.Common;
using Evvonex.Vcl.Common;

namespace Evvonex.Gui.Tests.Fixtures.Wpf
{
	/// <summary>
	/// The order view built on WPF.
	/// </summary>
	[SupportedTechnology(Technology.Wpf)]
	public class OrderView : TestView
	{
	}
}
