using Evvonex.Common;
using Evvonex.Localization;
using Evvonex.Vcl.Common;

namespace Evvonex.Gui.Views
{
	/// <summary>
	/// Defines the contract of the main view.
	/// </summary>
	public interface IMainView : IView
	{
		#region Properties

		/// <summary>
		/// Gets or sets the state view.
		/// </summary>
		/// <value>
		/// An <see cref="IStateView"/> which represents the state view. 
		/// </value>
		IStateView StateView { get; set; }

		/// <summary>
		/// Gets or sets the tool bar view.
		/// </summary>
		/// <value>
		/// An <see cref="IView"/> which represents the tool bar view. 
		/// </value>
		IView ToolBarView { get; set; }

		/// <summary>
		/// Gets or sets the navigation view.
		/// </summary>
		/// <value>
		/// An <see cref="IView"/> which represents the navigation view. 
		/// </value>
		IView NavigationView { get; set; }

		/// <summary>
		/// Gets or sets the connection view.
		/// </summary>
		/// <value>
		/// An <see cref="IView"/> which represents the connection view. 
		/// </value>
		IView ConnectionView { get; set; }

		/// <summary>
		/// Gets or sets the left image view.
		/// </summary>
		/// <value>
		/// An <see cref="IView"/> which represents the left image view. 
		/// </value>
		IView LeftImageView { get; set; }

		/// <summary>
		/// Gets or sets the right image view.
		/// </summary>
		/// <value>
		/// An <see cref="IView"/> which represents the right image view. 
		/// </value>
		IView RightImageView { get; set; }

		#endregion

		#region Methods

		/// <summary>
		/// Resizes the main view.
		/// </summary>
		void ResizeMainView();

		/// <summary>
		/// Shows the close message.
		/// </summary>
		/// <param name="canCancel">
		/// A flag which determines if the close message can be cancelled.
		/// </param>
		/// <returns>
		/// A <see cref="QuitOptions"/> value.
		/// </returns>
		QuitOptions ShowCloseMessage(bool canCancel);
		#endregion
	}
}
