using Evvonex.Gui.Common;
using Evvonex.Vcl.Common;

namespace Evvonex.Gui.Tests.Fixtures
{
	/// <summary>
	/// The WPF main view, for which no main window exists.
	/// </summary>
	[SupportedTechnology(Technology.Wpf)]
	public class WpfShellView : ShellView
	{
	}
}
