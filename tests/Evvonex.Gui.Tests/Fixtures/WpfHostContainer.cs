using Evvonex.Gui.Common;
using Evvonex.Vcl.Common;

namespace Evvonex.Gui.Tests.Fixtures
{
	/// <summary>
	/// A WinForms host for WPF views, with no window state of its own.
	/// </summary>
	[RequestedTechnology(Technology.Wpf)]
	[SupportedTechnology(Technology.WinForms)]
	public class WpfHostContainer : TestContainer
	{
	}
}
