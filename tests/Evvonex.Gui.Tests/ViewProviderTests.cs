/*
 * Checks how ViewProvider picks a container type from the view, the view state and the requested
 * technology, and creates views by name for a given technology. Every created object must carry
 * the given context. The context is built from this test assembly, whose fixture types are the
 * ones the assertions expect.
 */
using System;
using Evvonex.Common;
using Evvonex.Gui.Common;
using Evvonex.Gui.Tests.Fixtures;
using Evvonex.Gui.Views;
using Evvonex.Vcl.Common;
using Xunit;
using WinForms = Evvonex.Gui.Tests.Fixtures.WinForms;
using Wpf = Evvonex.Gui.Tests.Fixtures.Wpf;

namespace Evvonex.Gui.Tests
{
	/// <summary>
	/// Finding and creating views and view containers by their attributes.
	/// </summary>
	public class ViewProviderTests
	{
		private readonly SapphireContext _context = new SapphireContext(typeof(ViewProviderTests).Assembly);

		[Fact]
		public void CreateViewContainerFindsContainerByStateAndTechnologies()
		{
			IViewContainer container = ViewProvider.CreateViewContainer(new WinForms.OrderView(),
				ViewState.Normal, Technology.WinForms, _context);

			Assert.IsType<WindowContainer>(container);
			Assert.Same(_context, container.Context);
		}

		[Fact]
		public void CreateViewContainerNestsContainerOfViewTechnologyInOwnerContainer()
		{
			// A WPF view requested under WinForms gives a WinForms window container, and its View
			// is a WPF host container rather than the view itself.
			IViewContainer container = ViewProvider.CreateViewContainer(new Wpf.OrderView(),
				ViewState.Normal, Technology.WinForms, _context);

			Assert.IsType<WindowContainer>(container);
			Assert.IsType<WpfHostContainer>(container.View);
		}

		[Fact]
		public void CreateViewContainerFallsBackToContainerWithoutMainViewMarker()
		{
			// WpfShellView has no main window, so the expected container is WpfWindowContainer,
			// which has no main view marker and leaves View null.
			IViewContainer container = ViewProvider.CreateViewContainer(new WpfShellView(),
				ViewState.Normal, Technology.Wpf, _context);

			Assert.IsType<WpfWindowContainer>(container);
			Assert.Null(container.View);
		}

		[Fact]
		public void CreateViewContainerFailsWhenNothingFits()
		{
			// No container fits both technologies at once, so an ApplicationException is expected;
			// a null view or a null context throws ArgumentNullException instead.
			Assert.Throws<ApplicationException>(() => ViewProvider.CreateViewContainer(
				new WinForms.OrderView(), ViewState.Normal, Technology.WinForms | Technology.Wpf,
				_context));
			Assert.Throws<ArgumentNullException>(() => ViewProvider.CreateViewContainer(null,
				ViewState.Normal, Technology.WinForms, _context));
			Assert.Throws<ArgumentNullException>(() => ViewProvider.CreateViewContainer(
				new WinForms.OrderView(), ViewState.Normal, Technology.WinForms, null));
		}

		[Fact]
		public void CreateViewTakesViewOfPreferredTechnology()
		{
			// The same name resolves to the Wpf or the WinForms OrderView fixture depending on the
			// technology passed.
			IView wpfView = ViewProvider.CreateView("OrderView", Technology.Wpf, _context);
			IView winFormsView = ViewProvider.CreateView("OrderView", Technology.WinForms, _context);

			Assert.IsType<Wpf.OrderView>(wpfView);
			Assert.IsType<WinForms.OrderView>(winFormsView);
			Assert.Same(_context, wpfView.Context);
		}

		[Fact]
		public void CreateViewFailsForUnknownOrEmptyName()
		{
			var exception = Assert.Throws<ApplicationException>(
				() => ViewProvider.CreateView("MissingView", Technology.WinForms, _context));
			// The message must name the view that was not found.
			Assert.Contains("MissingView", exception.Message);
			// An empty name fails the same way as a null one.
			Assert.Throws<ArgumentNullException>(
				() => ViewProvider.CreateView("", Technology.WinForms, _context));
		}
	}
}
