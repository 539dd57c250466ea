using System;

namespace Evvonex.Gui.Common
{
	/// <summary>
	/// Specifies the view states a view container supports; each bit equals a
	/// <see cref="ViewState"/> value.
	/// </summary>
	[Flags]
	public enum SupportedViewStates
	{
		/// <summary>
		/// No state supported.
		/// </summary>
		None = ViewState.None,

		/// <summary>
		/// The normal state.
		/// </summary>
		Normal = ViewState.Normal
	}
}
