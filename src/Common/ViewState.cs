namespace Evvonex.Gui.Common
{
	/// <summary>
	/// Specifies the state of a view.
	/// </summary>
	public enum ViewState
	{
		/// <summary>
		/// No state.
		/// </summary>
		None = 0,

		/// <summary>
		/// The normal state.
		/// </summary>
		Normal = 1
	}
}
