using System;
using System.Collections.Generic;
using System.Drawing;
using Evvonex.Gui.Common;
using Evvonex.Localization;
using ActivationType = Evvonex.Gui.Common.ActivationType;
using Evvonex.Vcl.Common;

namespace Evvonex.Gui.Views
{
	/// <summary>
	/// Abstract view container class.
	/// </summary>
	public abstract class AbstractViewContainer : AbstractView, IViewContainer
	{
		#region IViewContainer members

		/// <summary>
		/// Gets whether the view container has any views.
		/// </summary>
		public bool HasView
		{
			// True only when an inner view is set.
			get { return (View != null); }
		}

		private IView _view;

		/// <summary>
		/// Gets or sets the view.
		/// </summary>
		public virtual IView View
		{
			get { return _view; }
			set
			{ 
				// The old view's clicks must no longer bubble through this container.
				if(_view != null)
				{
					_view.ItemClicked -= ViewItemClicked;
				}
				_view = value;
				// we need to re-register the itemclicked again, because Views are Containers too => wrapped
				if(_view != null)
				{
					// Re-raises the inner view's clicks from this container, so a click bubbles up
					// through nested containers.
					_view.ItemClicked += ViewItemClicked;
				}
			}
		}

		void ViewItemClicked(object sender, ItemClickedEventArgs e)
		{
			// The arguments are passed on unchanged, so a handler's Cancel is visible to the inner
			// view's raiser.
			OnItemClicked(e);
		}

		#region ViewChanged

		private event EventHandler _viewChanged;

		/// <summary>
		/// Occurs when the view changes.
		/// </summary>		
		public event EventHandler ViewChanged
		{
			add { _viewChanged += value; }
			remove { _viewChanged -= value; }
		}

		/// <summary>
		/// Raises the <see cref = "ViewChanged" /> event.
		/// </summary>
		/// <param name = "e">The <see cref="EventArgs"/> instance containing
		/// the event data.</param>
		protected virtual void OnViewChanged(EventArgs e)
		{
			if (_viewChanged != null)
			{
				_viewChanged(this, e);
			}
		}

		#endregion

		#region ViewActivated

		private event EventHandler _viewActivated;

		/// <summary>
		/// Occurs as soon as the Current-View gets activated.
		/// </summary>		
		public event EventHandler ViewActivated
		{
			add { _viewActivated += value; }
			remove { _viewActivated -= value; }
		}

		/// <summary>
		/// Raises the <see cref = "ViewActivated" /> event.
		/// </summary>
		/// <param name="e">The <see cref="EventArgs"/> instance containing
		/// the event data.</param>
		protected virtual void OnViewActivated(EventArgs e)
		{
			if (_viewActivated != null)
			{
				_viewActivated(this, e);
			}
		}

		#endregion

		#region ViewDeactivated

		private event EventHandler _viewDeactivated;

		/// <summary>
		/// Occurs as soon as the View got deactivated.
		/// </summary>		
		public event EventHandler ViewDeactivated
		{
			add { _viewDeactivated += value; }
			remove { _viewDeactivated -= value; }
		}

		/// <summary>
		/// Raises the <see cref = "ViewDeactivated" /> event.
		/// </summary>
		/// <param name="e">The <see cref="EventArgs"/> instance containing
		/// the event data.</param>
		protected virtual void OnViewDeactivated(EventArgs e)
		{
			if (_viewDeactivated != null)
			{
				_viewDeactivated(this, e);
			}
		}

		#endregion

		#region ShowDialog

		/// <summary>
		/// Shows the dialog.
		/// </summary>
		/// <param name="owner">The owner view.</param>
		/// <returns>
		/// The <see cref="Token"/>, depending on which button has been 
		/// pressed.
		/// </returns>
		public Token? ShowDialog(IView owner)
		{
			// Show does nothing in the base class, so this returns DialogResult immediately
			// without waiting.
			Show(owner);

			return DialogResult;
		}

		#endregion

		/// <summary>
		/// Gets the supported state of the view containers.
		/// </summary>
		/// <value>The supported state of the view containers.</value>
		public SupportedViewStates SupportedViewStates
		{
			get { return SupportedViewStateAttribute.GetSupportedViewStates(GetType()); }
		}

		/// <summary>  
		/// Gets the requested technology.
		/// </summary>
		public Technology RequestedTechnology
		{
			get { return RequestedTechnologyAttribute.GetRequestedTechnology(GetType()); }
		}

		/// <summary>
		/// Deactivates the current view container.
		/// </summary>
		public void DeactivateContainer()
		{
			// Only the inner view is told; ViewDeactivated is not raised here.
			if (View != null)
			{
				View.OnDeactivated();
			}
		}

		/// <summary>
		/// Activates the current view container.
		/// </summary>
		/// <param name="activationType">Type of the activation.</param>
		public virtual void ActivateContainer(ActivationType activationType)
		{
			// ViewActivated fires only for focus activation; ViewController relies on this event
			// and itself calls with WindowState, so it does not loop back into itself.
			if (activationType == ActivationType.Focus)
			{
				OnViewActivated(EventArgs.Empty);
			}
			if (View != null)
			{
				View.OnActivated();
			}
		}

		/// <summary>
		/// Gets or sets the background image.
		/// </summary>
		/// <returns>
		/// The image that is the background image of the control.
		/// </returns>
		public override Image BackgroundImage
		{
			get
			{
				return base.BackgroundImage;
			}
			set
			{
				// The inner view gets the image first; the base setter then discards it.
				if (View != null)
				{
					View.BackgroundImage = value;
				}
				base.BackgroundImage = value;
			}
		}

		/// <summary>
		/// Gets the <see cref="System.Drawing.Rectangle"/> of the control.
		/// </summary>
		public Rectangle Rectangle
		{
			get { return default(Rectangle); }
		}

		/// <summary>
		/// Gets the children.
		/// </summary>
		public override List<IView> Children
		{ 
			get 
			{
				// A fresh one-element list on each read; changing it does not change View.
				if (View != null)
				{
					List<IView> views = new List<IView>();
					views.Add(View);
					return views;
				}
				return null;
			} 
		}

		/// <summary>
		/// Gets if any children are there.
		/// </summary>
		public override bool HasChildren
		{
			get 
			{
				if (View != null)
				{
					return true;
				}
				return false;
			}
		}

		#endregion
	}
}
