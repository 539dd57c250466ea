using System;
using Evvonex.Common;
using Evvonex.Gui.Common;
using Evvonex.Gui.Views;
using Evvonex.Vcl.Common;

namespace ViewsExample
{
	/// <summary>
	/// Uses the views library as a technology's assembly would.
	/// </summary>
	internal static class Program
	{
		private static void Main()
		{
			// 1. The main view creates its areas through the ViewProvider.
			var context = new SapphireContext(typeof(Program).Assembly);
			var shell = new ShellView();
			shell.Initialize(context);
			Console.WriteLine("1. ToolBarView: {0}, holds the context: {1}", shell.ToolBarView,
				shell.ToolBarView.Context == context);
			Console.WriteLine("   NavigationView: {0}, holds the context: {1}",
				shell.NavigationView, shell.NavigationView.Context == context);

			// 2. Views by type name, each in a window of its own.
			var orders = (ExampleView)ViewProvider.CreateView("OrdersView", Technology.WinForms,
				context);
			var customers = (ExampleView)ViewProvider.CreateView("ViewsExample.CustomersView",
				Technology.WinForms, context);
			var first = (ToolWindow)ViewProvider.CreateViewContainer(orders, ViewState.Normal,
				Technology.WinForms, context);
			var second = (ToolWindow)ViewProvider.CreateViewContainer(customers,
				ViewState.Normal, Technology.WinForms, context);
			first.View = orders;
			second.View = customers;
			Console.WriteLine("2. Created {0} and {1}", first, second);

			// 3. The focus moves from the first window to the second and back.
			var controller = new ViewController();
			controller.Register(first);
			controller.Register(second);
			controller.ChangeView += (sender, e) => Console.WriteLine(
				"   ChangeView from {0} to {1}", e.DeactivatedView, e.ActivatedView);
			Console.WriteLine("3. The focus moves from the first window to the second");
			first.LoseFocus();
			second.ActivateContainer(ActivationType.Focus);
			Console.WriteLine("   CurrentViewContainer: {0}", controller.CurrentViewContainer);
			controller.ChangeView += (sender, e) => e.Cancel = true;
			Console.WriteLine("   and back, with a ChangeView handler that cancels");
			second.LoseFocus();
			first.ActivateContainer(ActivationType.Focus);
			Console.WriteLine("   Cancelled, CurrentViewContainer stays: {0}",
				controller.CurrentViewContainer);

			// 4. A click in a hosted view reaches its window.
			second.ItemClicked += (sender, e) => Console.WriteLine(
				"4. {0} raised ItemClicked for '{1}' in {2}", sender, e.Item, e.View.GetType().Name);
			customers.Click("Refresh");

			// 5. Checking an entry of an item list.
			var items = new ItemList();
			items.Add("Open");
			items.Add("Save");
			items.Add("Close");
			items.ItemCheckedChanged += (sender, e) => Console.WriteLine(
				"5. ItemCheckedChanged: '{0}' (value {1})", sender, ((Item)sender).Value);
			items[1].Checked = true;

			// 6. A view that no assembly holds.
			try
			{
				ViewProvider.CreateView("MissingView", Technology.WinForms, context);
			}
			catch (ApplicationException ex)
			{
				Console.WriteLine("6. {0}", ex.Message);
			}
		}
	}
}
