using System;
using System.Collections.Generic;
using System.Drawing;
using Evvonex.Common;
using Evvonex.Gui.Common;
using Evvonex.Localization;
using Evvonex.Vcl.Common;

namespace Evvonex.Gui.Views
{
	/// <summary>
	/// Abstract class for views.
	/// </summary>
	public abstract class AbstractView : IView, ITranslatingControl
	{
		#region IView Members

		#region Methods

		/// <summary>
		/// Suspend the layout of the view.
		/// </summary>
		public abstract void SuspendLayout();

		/// <summary>
		/// Calculate the layout of the view.
		/// </summary>
		public abstract void CalculateLayout();

		/// <summary>
		/// Resume the layout of the view.
		/// </summary>
		public abstract void ResumeLayout();

		/// <summary>
		/// Suspend the layout of the view recursively.
		/// </summary>
		public abstract void SuspendLayoutRecursively();

		/// <summary>
		/// Resume the layout of the view recursively.
		/// </summary>
		public abstract void ResumeLayoutRecursively();

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets whether the view can be closed.
		/// </summary>
		public bool CanClose
		{
			// CanClose always reports true and ignores assignments, so a caller cannot veto
			// closing through this base class.
			get { return true; }
			set { }
		}

		/// <summary>
		/// Shows the view.
		/// </summary>
		/// <param name="viewOfOwnerPresenter">The view of owner Presenter</param>
		public void Show(IView viewOfOwnerPresenter)
		{ }

		/// <summary>
		/// Hides the view.
		/// </summary>
		public void Hide()
		{ }

		/// <summary>
		/// Retrieves whether the view is visible at runtime.
		/// </summary>
		public bool IsVisible
		{
			// The view never reports itself visible here; Show and Hide do not change this value.
			get { return false; }
		}

		/// <summary>
		/// Freezes the view e.g. before it is rendered in a collage.
		/// </summary>
		public void Freeze()
		{ }

		/// <summary>
		/// Closes the view.
		/// </summary>
		public void Close()
		{ }

		#endregion

		#region Events

		#region ItemClicked

		/// <summary>
		/// Backing field for ItemClicked, so derived classes raise the event only through
		/// OnItemClicked.
		/// </summary>
		private event EventHandler<ItemClickedEventArgs> _itemClicked;

		/// <summary>
		/// Occurs when an item was clicked in the view.
		/// </summary>		
		public event EventHandler<ItemClickedEventArgs> ItemClicked
		{
			add { _itemClicked += value; }
			remove { _itemClicked -= value; }
		}

		/// <summary>
		/// Raises the <see cref = "ItemClicked" /> event.
		/// </summary>
		/// <param name="e">
		/// The <see cref="ItemClickedEventArgs"/> instance
		/// containing the event data.
		/// </param>
		protected virtual void OnItemClicked(ItemClickedEventArgs e)
		{
			// Null when no handler is attached; invoking it then would throw.
			if (_itemClicked != null)
			{
				_itemClicked(this, e);
			}
		}

		#endregion

		#endregion

		#endregion

		#region Properties

		/// <summary>
		/// Gets the view of owner presenter.
		/// </summary>
		/// <value>The view of owner presenter.</value>
		public IView ViewOfOwnerPresenter
		{
			// Always null because Show does not record the owner passed to it.
			get { return null; }
		}

		/// <summary>
		/// Gets the state of the views requested.
		/// </summary>
		/// <value>The state of the views requested.</value>
		public RequestedViewStates RequestedViewStates
		{
			// Read from the attribute on the concrete runtime type, so each subclass declares its
			// own states.
			get { return RequestedViewStateAttribute.GetRequestedViewStates(GetType()); }
		}

		/// <summary>
		/// Gets supported technologies.
		/// </summary>
		/// <value>The supported technologies.</value>
		public Technology SupportedTechnology
		{
			// Resolved per concrete type through its attribute, as with RequestedViewStates.
			get { return SupportedTechnologyAttribute.GetSupportedTechnology(GetType()); }
		}

		/// <summary>
		/// Retrieves the view-presenter mapper (e.g. to attach a data model).
		/// </summary>
		public IViewPresenterMapper ViewPresenterMapper 
		{ 
			get 
			{
				// Every read returns a new mapper whose Attach does nothing, so nothing attached
				// through it is kept.
				return new DummyViewPresenterMapper();
			}
		}

		/// <summary>
		/// Occurs when the view is activated.
		/// </summary>
		public event EventHandler Activated;

		/// <summary>
		/// Raises the <see cref = "Activated" /> event.
		/// </summary>
		public virtual void OnActivated()
		{
			// Public and virtual so a container can forward activation to its inner view.
			if (Activated != null)
			{
				Activated(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Occurs when the view is deactivated.
		/// </summary>
		public event EventHandler Deactivated;

		/// <summary>
		/// Raises the <see cref = "Deactivated" /> event.
		/// </summary>
		public virtual void OnDeactivated()
		{
			if (Deactivated != null)
			{
				Deactivated(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Gets the sapphire context.
		/// </summary>
		/// <value>The sapphire context.</value>
		public SapphireContext Context { get; private set; }

		/// <summary>
		/// Null, not an empty list, when there are no children; callers must check HasChildren or
		/// null first.
		/// </summary>
		public virtual List<IView> Children
		{ 
			get { return null; } 
		}

		public virtual bool HasChildren 
		{
			get { return false; }
		}

		/// <summary>
		/// No-op here; only subclasses that override it hold children.
		/// </summary>
		public virtual void AddChild(IView child) { }

		public virtual void RemoveChild(IView child) { }

		#endregion

		#region ITranslateable Members

		/// <summary>
		/// Gets or sets the token.
		/// </summary>
		public Token? TitleToken
		{
			// Routed through the explicit ITranslateable members so both names share one backing
			// field.
			get { return ((ITranslateable)this).Token; }
			set { ((ITranslateable)this).Token = value; }
		}

		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string TitleText
		{
			get { return ((ITranslateable)this).Text; }
			set { ((ITranslateable)this).Text = value; }
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Releases all resources.
		/// </summary>
		public void Dispose()
		{ }

		#endregion

		#region IClonable members

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public object Clone()
		{
			return null;
		}

		#endregion

		#region IResourceLoader Members

		/// <summary>
		/// Retrieve the correct text from assembly.
		/// </summary>
		public void Translate()
		{ }

		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		string ITranslateable.Text
		{
			get { return _text; }
			set { _text = value; }
		}

		/// <summary>
		/// Gets or sets the token.
		/// </summary>
		Token? ITranslateable.Token
		{
			get { return _token; }
			set { _token = value; }
		}

		private string _text;
		private Token? _token;

		#endregion

		#region IInitialize Members

		/// <summary>
		/// Set only by Initialize and cleared only by ReInitialize.
		/// </summary>
		private bool _isInitialized;

		/// <summary>
		/// Set it to true if IInitialize's method Initialize() has been called.
		/// </summary>
		public bool IsInitialized
		{
			get { return _isInitialized; }
			private set { _isInitialized = value; }
		}

		/// <summary>
		/// Re-initializes the context.
		/// </summary>
		/// <param name="context">The new context to be initialized.</param>
		public void ReInitialize(VclContext context)
		{
			// Cleared first so Initialize runs as a fresh initialization.
			IsInitialized = false;

			Initialize(context);
		}

		/// <summary>
		/// Initializes the context.
		/// </summary>
		/// <param name="context">The context to be initialized.</param>
		public void Initialize(VclContext context)
		{
			// A context that is not a SapphireContext leaves Context null without any error.
			Context = context as SapphireContext;

			_isInitialized = true;
		}

		/// <summary>
		/// Retrieves the context.
		/// </summary>
		VclContext IInitialize.Context
		{
			get { return Context; }
		}

		/// <summary>
		/// Gets or sets the dialog result <see cref="Token"/>. This token
		/// contains which button has been pressed.
		/// </summary>
		public Token? DialogResult
		{ 
			get
			{
				// Always null, so ShowDialog reports no pressed button unless a subclass supplies
				// one.
				return null;
			}
			set
			{ }
		}

		/// <summary>
		/// Gets or sets the background image.
		/// </summary>
		/// <returns>
		/// The image that is the background image of the control.
		/// </returns>
		public virtual Image BackgroundImage
		{
			get
			{
				// The base view keeps no image; the setter discards the value.
				return null;
			}
			set
			{ }
		}

		#endregion
	}
}
