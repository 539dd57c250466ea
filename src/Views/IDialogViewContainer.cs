using System;

namespace Evvonex.Gui.Views
{
	/// <summary>
	/// Defines the contract of a dialog view container.
	/// </summary>
	public interface IDialogViewContainer : IViewContainer
	{
		#region Public Methods

		/// <summary>
		/// Locks the minimum size to the current size of the dialog.
		/// </summary>
		void LockMinimumSize();

		/// <summary>
		/// Moves the dialog to the position of the mouse pointer.
		/// </summary>
		void LocateAtMousePointer();

		#endregion

		#region Events

		/// <summary>
		/// Occurs when the dialog was closed.
		/// </summary>
		event EventHandler DialogClosed;

		#endregion
	}
}
