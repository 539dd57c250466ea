namespace Evvonex.Localization
{
	/// <summary>
	/// A token that identifies a translatable text.
	/// </summary>
	public struct Token
	{
	}
}
