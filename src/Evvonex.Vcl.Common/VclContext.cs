namespace Evvonex.Vcl.Common
{
	/// <summary>
	/// The context in which controls are initialized.
	/// </summary>
	public class VclContext
	{
	}
}
