namespace Evvonex.Vcl.Common
{
	/// <summary>
	/// Defines the contract of a control.
	/// </summary>
	public interface IControl
	{
	}
}
