namespace Evvonex.Localization
{
	/// <summary>
	/// Defines the contract of an object with a translatable text.
	/// </summary>
	public interface ITranslateable
	{
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		string Text { get; set; }

		/// <summary>
		/// Gets or sets the token of the text.
		/// </summary>
		Token? Token { get; set; }
	}
}
