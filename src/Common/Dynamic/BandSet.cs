namespace Evvonex.Gui.Common.Dynamic
{
	/// <summary>
	/// The structure of a set of dynamic controls.
	/// </summary>
	public class BandSet
	{
	}
}
