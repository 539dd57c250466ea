using Evvonex.Gui.Common;
using Evvonex.Vcl.Common;

namespace Evvonex.Gui.Tests.Fixtures.WinForms
{
	/// <summary>
	/// The order view built on WinForms.
	/// </summary>
	[SupportedTechnology(Technology.WinForms)]
	public class OrderView : TestView
	{
	}
}
