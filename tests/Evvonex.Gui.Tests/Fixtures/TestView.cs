using Evvonex.Gui.Common;
using Evvonex.Gui.Views;

namespace Evvonex.Gui.Tests.Fixtures
{
	/// <summary>
	/// A view of a technology's assembly whose items can be clicked.
	/// </summary>
	public abstract class TestView : AbstractView
	{
		public override void SuspendLayout() { }
		public override void CalculateLayout() { }
		public override void ResumeLayout() { }
		public override void SuspendLayoutRecursively() { }
		public override void ResumeLayoutRecursively() { }

		/// <summary>
		/// Clicks the specified item.
		/// </summary>
		public void Click(string item)
		{
			OnItemClicked(new ItemClickedEventArgs(this, item));
		}
	}
}
