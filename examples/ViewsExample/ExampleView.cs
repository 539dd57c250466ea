using Evvonex.Gui.Common;
using Evvonex.Gui.Views;

namespace ViewsExample
{
	/// <summary>
	/// A view of the example's technology whose items can be clicked.
	/// </summary>
	public abstract class ExampleView : AbstractView
	{
		public override void SuspendLayout() { }
		public override void CalculateLayout() { }
		public override void ResumeLayout() { }
		public override void SuspendLayoutRecursively() { }
		public override void ResumeLayoutRecursively() { }

		/// <summary>
		/// Clicks the specified item of the view.
		/// </summary>
		/// <param name="item">The item.</param>
		public void Click(string item)
		{
			OnItemClicked(new ItemClickedEventArgs(this, item));
		}
	}
}
