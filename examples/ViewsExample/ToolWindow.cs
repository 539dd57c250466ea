using System;
using Evvonex.Gui.Common;
using Evvonex.Gui.Views;
using Evvonex.Vcl.Common;

namespace ViewsExample
{
	/// <summary>
	/// A window hosting one view.
	/// </summary>
	[SupportedViewState(SupportedViewStates.Normal)]
	[RequestedTechnology(Technology.WinForms)]
	[SupportedTechnology(Technology.WinForms)]
	public class ToolWindow : AbstractViewContainer
	{
		public override void SuspendLayout() { }
		public override void CalculateLayout() { }
		public override void ResumeLayout() { }
		public override void SuspendLayoutRecursively() { }
		public override void ResumeLayoutRecursively() { }

		/// <summary>
		/// Reports that the window lost the focus.
		/// </summary>
		public void LoseFocus()
		{
			OnViewDeactivated(EventArgs.Empty);
		}

		/// <summary>
		/// Names the window by the view it hosts.
		/// </summary>
		public override string ToString()
		{
			return String.Format("ToolWindow({0})", HasView ? View.GetType().Name : "empty");
		}
	}
}
