using Evvonex.Gui.Common;
using Evvonex.Vcl.Common;

namespace ViewsExample
{
	/// <summary>
	/// The customers view.
	/// </summary>
	[SupportedTechnology(Technology.WinForms)]
	public class CustomersView : ExampleView
	{
	}
}
