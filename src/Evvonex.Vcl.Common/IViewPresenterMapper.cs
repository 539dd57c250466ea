namespace Evvonex.Vcl.Common
{
	/// <summary>
	/// Defines the contract of a mapper between a view and its presenter.
	/// </summary>
	public interface IViewPresenterMapper
	{
		/// <summary>
		/// Attaches the specified presenter.
		/// </summary>
		/// <param name="presenter">The presenter.</param>
		void Attach(object presenter);
	}
}
