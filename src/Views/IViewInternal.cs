using System.Drawing;

namespace Evvonex.Gui.Views
{
	/// <summary>
	/// Defines the contract of a technology internal view which is necessary for resizing the
	/// view recursively.
	/// </summary>
	public interface IViewInternal : IView
	{
		#region Properties

		/// <summary>
		/// Gets or sets the bounds of the view.
		/// </summary>
		Rectangle Bounds { get; set; }

		/// <summary>
		/// Gets or sets the location of the view.
		/// </summary>
		Point Location { get; set; }

		/// <summary>
		/// Gets or sets the minimum size of the view.
		/// </summary>
		Size MinimumSize { get; set; }

		/// <summary>
		/// Gets or sets the maximum size of the view.
		/// </summary>
		Size MaximumSize { get; set; }

		/// <summary>
		/// Gets the first child.
		/// </summary>
		IViewInternal FirstChild { get; }

		#endregion
	}
}
