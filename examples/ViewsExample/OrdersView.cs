using Evvonex.Gui.Common;
using Evvonex.Vcl.Common;

namespace ViewsExample
{
	/// <summary>
	/// The orders view.
	/// </summary>
	[SupportedTechnology(Technology.WinForms)]
	public class OrdersView : ExampleView
	{
	}
}
