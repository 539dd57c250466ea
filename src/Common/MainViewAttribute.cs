using System;

namespace Evvonex.Gui.Common
{
	/// <summary>
	/// Marks a view container that hosts main views.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public class MainViewAttribute : Attribute
	{
	}
}
