using System;

namespace Evvonex.Gui.Common
{
	/// <summary>
	/// Specifies the view states a view requests; each bit equals a <see cref="ViewState"/>
	/// value.
	/// </summary>
	[Flags]
	public enum RequestedViewStates
	{
		/// <summary>
		/// No state requested.
		/// </summary>
		None = ViewState.None,

		/// <summary>
		/// The normal state.
		/// </summary>
		Normal = ViewState.Normal
	}
}
