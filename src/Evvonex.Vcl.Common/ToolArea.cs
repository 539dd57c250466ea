namespace Evvonex.Vcl.Common
{
	/// <summary>
	/// An area of a tool window.
	/// </summary>
	public class ToolArea
	{
	}
}
