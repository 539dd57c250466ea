using System;
using Evvonex.Gui.Views;

namespace Evvonex.Gui.Tests.Fixtures
{
	/// <summary>
	/// A view container of a technology's assembly whose window can lose the focus.
	/// </summary>
	public abstract class TestContainer : AbstractViewContainer
	{
		public override void SuspendLayout() { }
		public override void CalculateLayout() { }
		public override void ResumeLayout() { }
		public override void SuspendLayoutRecursively() { }
		public override void ResumeLayoutRecursively() { }

		/// <summary>
		/// Reports that the container's window lost the focus.
		/// </summary>
		public void LoseFocus()
		{
			OnViewDeactivated(EventArgs.Empty);
		}
	}
}
