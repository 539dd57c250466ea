/*
 * Checks that the controller changes its current container only when one registered window
 * container loses focus and another then gains it, and that the change event names both containers
 * and can be cancelled. Each test gets a new controller with both containers registered and a
 * handler that keeps the last event arguments.
 */
using Evvonex.Gui.Common;
using Evvonex.Gui.Tests.Fixtures;
using Evvonex.Gui.Views;
using Xunit;

namespace Evvonex.Gui.Tests
{
	/// <summary>
	/// Switching the current view container as windows lose and get the focus.
	/// </summary>
	public class ViewControllerTests
	{
		private readonly ViewController _controller = new ViewController();
		private readonly WindowContainer _first = new WindowContainer();
		private readonly WindowContainer _second = new WindowContainer();
		private ChangeViewEventArgs _change;

		public ViewControllerTests()
		{
			_controller.Register(_first);
			_controller.Register(_second);
			// _change stays null until the controller raises the event, which the last test
			// depends on.
			_controller.ChangeView += (sender, e) => _change = e;
		}

		[Fact]
		public void DeactivationThenActivationSwitchesCurrentContainer()
		{
			_first.LoseFocus();
			_second.ActivateContainer(ActivationType.Focus);

			Assert.Same(_second, _controller.CurrentViewContainer);
			Assert.Same(_second, _change.ActivatedView);
			Assert.Same(_first, _change.DeactivatedView);
		}

		[Fact]
		public void CancelKeepsDeactivatedContainerCurrent()
		{
			// Added after the recording handler, so cancelling still leaves the first container
			// current.
			_controller.ChangeView += (sender, e) => e.Cancel = true;

			_first.LoseFocus();
			_second.ActivateContainer(ActivationType.Focus);

			Assert.Same(_first, _controller.CurrentViewContainer);
		}

		[Fact]
		public void ActivationWithoutDeactivationIsDropped()
		{
			// The activation comes before any container lost focus, so no switch and no event are
			// expected.
			_second.ActivateContainer(ActivationType.Focus);
			_first.LoseFocus();

			Assert.Null(_controller.CurrentViewContainer);
			Assert.Null(_change);
		}
	}
}
