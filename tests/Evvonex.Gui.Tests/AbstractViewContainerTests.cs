/*
 * Tests how a container hosting a WinForms order view passes the view's clicks outward, stops
 * passing them once the view is replaced, and reaches the view on activation and deactivation.
 */
using Evvonex.Gui.Common;
using Evvonex.Gui.Tests.Fixtures;
using Xunit;
using WinForms = Evvonex.Gui.Tests.Fixtures.WinForms;

namespace Evvonex.Gui.Tests
{
	/// <summary>
	/// How a view container passes on clicks, activation and deactivation.
	/// </summary>
	public class AbstractViewContainerTests
	{
		private readonly WindowContainer _container = new WindowContainer();
		private readonly WinForms.OrderView _view = new WinForms.OrderView();

		/// <summary>
		/// xUnit builds a new instance for each test, so every test starts with the order view
		/// already hosted.
		/// </summary>
		public AbstractViewContainerTests()
		{
			_container.View = _view;
		}

		[Fact]
		public void ItemClickedReachesOuterContainer()
		{
			var outer = new WindowContainer();
			// Nesting one container in another checks that a click climbs two levels and still
			// names the inner view.
			outer.View = _container;
			ItemClickedEventArgs clicked = null;
			outer.ItemClicked += (sender, e) => clicked = e;

			_view.Click("Save");

			Assert.Equal("Save", clicked.Item);
			Assert.Same(_view, clicked.View);
		}

		[Fact]
		public void ReplacedViewNoLongerRaisesItemClicked()
		{
			var other = new WinForms.OrderView();
			int clicks = 0;
			_container.ItemClicked += (sender, e) => clicks++;

			// Assigning the hosted view again and then another view must leave only the new view
			// wired, so the count is 1.
			_container.View = _view;
			_container.View = other;
			_view.Click("Save");
			other.Click("Save");

			Assert.Equal(1, clicks);
		}

		[Fact]
		public void ActivationByFocusAloneRaisesViewActivated()
		{
			int viewActivated = 0, activated = 0;
			_container.ViewActivated += (sender, e) => viewActivated++;
			_view.Activated += (sender, e) => activated++;

			// Focus raises ViewActivated but window state does not, while the view's Activated
			// fires for both: counts 1 and 2.
			_container.ActivateContainer(ActivationType.Focus);
			_container.ActivateContainer(ActivationType.WindowState);

			Assert.Equal(1, viewActivated);
			Assert.Equal(2, activated);
		}

		[Fact]
		public void DeactivateContainerReachesView()
		{
			bool deactivated = false;
			_view.Deactivated += (sender, e) => deactivated = true;

			_container.DeactivateContainer();

			Assert.True(deactivated);
		}
	}
}
