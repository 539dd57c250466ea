using System;
using Evvonex.Gui.Common;
using Evvonex.Localization;

namespace Evvonex.Gui.Views
{
	/// <summary>
	/// Abstract state view.
	/// </summary>
	public abstract class AbstractStateView : AbstractView, IDetachableStateView
	{
		#region IStateView Members

		/// <summary>
		/// Sets or gets the view state.
		/// </summary>
		public ViewState ViewState
		{
			// Always Normal; setting it neither stores the state nor raises ViewStateChanged.
			get { return ViewState.Normal; }
			set
			{ }
		}

		#region ViewStateChanged

		private event EventHandler<ViewStateEventArgs> _viewStateChanged;

		/// <summary>
		/// Occurs when the <see cref = "IStateView.ViewState" /> changed.
		/// </summary>		
		public event EventHandler<ViewStateEventArgs> ViewStateChanged
		{
			add { _viewStateChanged += value; }
			remove { _viewStateChanged -= value; }
		}

		/// <summary>
		/// Raises the <see cref = "ViewStateChanged" /> event.
		/// </summary>
		/// <param name="e">The <see cref = "ViewStateEventArgs"/> instance containing
		/// the event data.</param>
		protected virtual void OnViewStateChanged(ViewStateEventArgs e)
		{
			if (_viewStateChanged != null)
			{
				_viewStateChanged(this, e);
			}
		}

		#endregion

		/// <summary>
		/// Gets whether the view shall remain open.
		/// </summary>
		public bool KeepOpen
		{
			// Fixed answers: the view never stays open and can always be attached.
			get { return false; }
		}

		/// <summary>
		/// Gets whether the views can be attached.
		/// </summary>
		public bool CanAttach
		{
			get { return true; }
		}

		#endregion
	}
}
