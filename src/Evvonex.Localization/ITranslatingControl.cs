namespace Evvonex.Localization
{
	/// <summary>
	/// Defines the contract of a control that translates its texts.
	/// </summary>
	public interface ITranslatingControl
	{
		/// <summary>
		/// Translates the texts of the control.
		/// </summary>
		void Translate();
	}
}
