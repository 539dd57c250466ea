using System;

namespace Evvonex.Vcl.Common
{
	/// <summary>
	/// Specifies the technologies views and view containers are built on.
	/// </summary>
	[Flags]
	public enum Technology
	{
		/// <summary>
		/// No technology.
		/// </summary>
		None = 0,

		/// <summary>
		/// Windows Forms.
		/// </summary>
		WinForms = 1,

		/// <summary>
		/// Windows Presentation Foundation.
		/// </summary>
		Wpf = 2
	}
}
