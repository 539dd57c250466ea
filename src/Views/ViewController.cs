using System;
using System.Collections.Generic;
using Evvonex.Gui.Common;

namespace Evvonex.Gui.Views
{
	/// <summary>
	/// Central class that manages deactivation and activation of views.
	/// </summary>
	public class ViewController
	{
		private List<IViewContainer> _views = new List<IViewContainer>();
		private IViewContainer _activatedViewContainer;
		private IViewContainer _deactivatedViewContainer;
		private IViewContainer _currentViewContainer;

		/// <summary>
		/// Gets the current view container.
		/// </summary>
		public IViewContainer CurrentViewContainer
		{
			get { return _currentViewContainer; }
		}

		/// <summary>
		/// Registers the specified view container.
		/// </summary>
		/// <param name="viewContainer">The view container.</param>
		public void Register(IViewContainer viewContainer)
		{
			// Null and repeat registrations are ignored, so handlers are never attached twice.
			if (viewContainer == null || _views.Contains(viewContainer))
			{
				return;
			}

			_views.Add(viewContainer);
			viewContainer.ViewActivated += ViewActivated;
			viewContainer.ViewDeactivated += ViewDeactivated;
		}

		/// <summary>
		/// Unregisters the specified view container.
		/// </summary>
		/// <param name="viewContainer">The view container.</param>
		public void Unregister(IViewContainer viewContainer)
		{
			if (viewContainer == null || !_views.Contains(viewContainer))
			{
				return;
			}

			_views.Remove(viewContainer);
			viewContainer.ViewActivated -= ViewActivated;
			viewContainer.ViewDeactivated -= ViewDeactivated;
		}

		#region ChangeView

		private event EventHandler<ChangeViewEventArgs> _changeView;

		/// <summary>
		/// Occurs when the current view has changed.
		/// </summary>		
		public event EventHandler<ChangeViewEventArgs> ChangeView
		{
			add { _changeView += value; }
			remove { _changeView -= value; }
		}

		/// <summary>
		/// Raises the <see cref = "ChangeView" /> event.
		/// </summary>
		/// <param name="e">The <see cref = "ChangeViewEventArgs"/> instance containing
		/// the event data.</param>
		protected virtual void OnChangeView(ChangeViewEventArgs e)
		{
			EventHandler<ChangeViewEventArgs> handler = _changeView;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		#endregion

		#region Handler

		private void ViewActivated(object sender, EventArgs e)
		{
			var viewContainer = sender as IViewContainer;
			// A repeat activation of the same container is ignored until ManageViews clears the
			// pending pair.
			if (viewContainer != null && !viewContainer.Equals(_activatedViewContainer))
			{
				_activatedViewContainer = viewContainer;
				ManageViews();
			}
		}

		private void ViewDeactivated(object sender, EventArgs e)
		{
			var viewContainer = sender as IViewContainer;
			if (viewContainer != null && !viewContainer.Equals(_deactivatedViewContainer))
			{
				_deactivatedViewContainer = viewContainer;
				ManageViews();
			}
		}

		#endregion

		private void ManageViews()
		{
			// A switch needs two different containers; otherwise it waits for the other half of
			// the pair.
			if (_activatedViewContainer == null || _deactivatedViewContainer == null || _activatedViewContainer.Equals(_deactivatedViewContainer))
			{
				if (_deactivatedViewContainer == null)
				{
					// An activation arriving with no deactivation is dropped, so deactivation must
					// come first.
					_activatedViewContainer = null;
				}
				return;
			}
			IViewContainer activatedView = _activatedViewContainer;
			IViewContainer deactivatedView = _deactivatedViewContainer;
			var ev = new ChangeViewEventArgs(activatedView, deactivatedView);
			// Listeners can set Cancel to keep the old container current.
			OnChangeView(ev);
			_currentViewContainer = ev.Cancel ? deactivatedView : activatedView;
			// The old container is deactivated even when the switch is cancelled, then the chosen
			// one is reactivated.
			deactivatedView.DeactivateContainer();
			_currentViewContainer.ActivateContainer(ActivationType.WindowState);

			// The pair is cleared so the next switch starts fresh.
			_activatedViewContainer = null;
			_deactivatedViewContainer = null;
		}
	}
}
