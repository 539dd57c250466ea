using System;

namespace Evvonex.Gui.Common
{
	/// <summary>
	/// Arguments for the view state changed event.
	/// </summary>
	public class ViewStateEventArgs : EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ViewStateEventArgs" /> class.
		/// </summary>
		/// <param name="viewState">The view state.</param>
		public ViewStateEventArgs(ViewState viewState)
		{
			_viewState = viewState;
		}

		/// <summary>
		/// Gets the view state.
		/// </summary>
		/// <value>The view state.</value>
		public ViewState ViewState
		{
			get { return _viewState; }
		}

		private ViewState _viewState;
	}
}
