namespace Evvonex.Gui.Common
{
	/// <summary>
	/// Specifies how a view container is activated.
	/// </summary>
	public enum ActivationType
	{
		/// <summary>
		/// The container's window got the focus.
		/// </summary>
		Focus,

		/// <summary>
		/// The container's window state changed.
		/// </summary>
		WindowState
	}
}
