using Evvonex.Common;
using Evvonex.Gui.Common;
using Evvonex.Localization;
using Evvonex.Vcl.Common;
using ActivationType = Evvonex.Gui.Common.ActivationType;

namespace Evvonex.Gui.Views
{
	/// <summary>
	/// Abstract main view class.
	/// </summary>
	public abstract class AbstractMainView : AbstractView, IMainView
	{
		#region IMainView Members

		/// <summary>
		/// Gets or sets the state view.
		/// </summary>
		public IStateView StateView { get; set; }

		/// <summary>
		/// Each area is created lazily on first read and cached; assigning null makes the next read
		/// create a new container.
		/// </summary>
		private IView _toolBarView;
		private IView _navigationView;
		private IView _connectionView;
		private IView _leftImageView;
		private IView _rightImageView;

		/// <summary>
		/// Gets or sets ToolBar-View
		/// </summary>
		public IView ToolBarView
		{
			get
			{
				if (_toolBarView == null)
				{
					// Created in the normal state with this view's technology and context, so
					// Initialize should run before the first read or the container gets a null
					// context.
					_toolBarView = ViewProvider.CreateViewContainer(this, ViewState.Normal,
						SupportedTechnology, Context);
				}
				return _toolBarView;
			}
			set { _toolBarView = value; }
		}

		/// <summary>
		/// Gets or sets Navigation-View
		/// </summary>
		public IView NavigationView
		{
			get
			{
				if (_navigationView == null)
				{
					_navigationView = ViewProvider.CreateViewContainer(this, ViewState.Normal,
						SupportedTechnology, Context);
				}
				return _navigationView;
			}
			set { _navigationView = value; }
		}

		/// <summary>
		/// Gets or sets Connection-View
		/// </summary>
		public IView ConnectionView
		{
			get
			{
				if (_connectionView == null)
				{
					_connectionView = ViewProvider.CreateViewContainer(this, ViewState.Normal,
						SupportedTechnology, Context);
				}
				return _connectionView;
			}
			set { _connectionView = value; }
		}

		/// <summary>
		/// Gets or sets Left-ImageView.
		/// </summary>
		public IView LeftImageView
		{
			get
			{
				if (_leftImageView == null)
				{
					_leftImageView = ViewProvider.CreateViewContainer(this, ViewState.Normal,
						SupportedTechnology, Context);
				}
				return _leftImageView;
			}
			set { _leftImageView = value; }
		}

		/// <summary>
		/// Gets or sets Right-ImageView.
		/// </summary>
		public IView RightImageView
		{
			get
			{
				if (_rightImageView == null)
				{
					_rightImageView = ViewProvider.CreateViewContainer(this, ViewState.Normal,
						SupportedTechnology, Context);
				}
				return _rightImageView;
			}
			set { _rightImageView = value; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Resizes the MainView.
		/// </summary>
		public void ResizeMainView()
		{ }

		#endregion

		#region QuitApplication

		/// <summary>
		/// Displays messagebox before closing application.
		/// </summary>
		/// <param name="canCancel">If set to <c>false</c> only QuitOptions.Yes
		/// may be returned.</param>
		/// <returns>Returns the <see cref = "QuitOptions" /> value.</returns>
		public QuitOptions ShowCloseMessage(bool canCancel)
		{
			// Always Yes, which is valid whether or not canCancel allows cancelling.
			return QuitOptions.Yes;
		}

		#endregion
	}
}
