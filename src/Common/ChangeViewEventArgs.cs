using System.ComponentModel;

using Evvonex.Gui.Views;

namespace Evvonex.Gui.Common
{
	/// <summary>
	/// Arguments for the change view event.
	/// </summary>
	public class ChangeViewEventArgs : CancelEventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ChangeViewEventArgs" />
		/// class.
		/// </summary>
		/// <param name="activatedView">The activated view.</param>
		/// <param name="deactivatedView">The deactivated view.</param>
		public ChangeViewEventArgs(
			IViewContainer activatedView,
			IViewContainer deactivatedView)
		{
			// Both views are set once here; handlers may only change Cancel.
			ActivatedView = activatedView;
			DeactivatedView = deactivatedView;
		}

		/// <summary>
		/// Gets or sets the activated view.
		/// </summary>
		/// <value>The activated view.</value>
		public IViewContainer ActivatedView
		{
			get { return _activatedView; }
			private set { _activatedView = value; }
		}

		private IViewContainer _activatedView;


		/// <summary>
		/// Gets or sets the deactivated view.
		/// </summary>
		/// <value>The deactivated view.</value>
		public IViewContainer DeactivatedView
		{
			get { return _deactivatedView; }
			private set { _deactivatedView = value; }
		}

		private IViewContainer _deactivatedView;
	}
}
