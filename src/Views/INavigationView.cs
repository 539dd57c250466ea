using Evvonex.Vcl.Common;

namespace Evvonex.Gui.Views
{
	/// <summary>
	/// Defines the contract of a navigation view.
	/// </summary>
	/// <remarks>
	/// A navigation view may stores the navigation area of the navigation tool window
	/// to be shown if it used in the shell by a concrete view technology.
	/// </remarks>
	public interface INavigationView
	{
		#region Properties

		/// <summary>
		/// Gets a value which specifies the navigation area.
		/// </summary>
		ToolArea NavigationArea { get; }

		#endregion
	}
}
