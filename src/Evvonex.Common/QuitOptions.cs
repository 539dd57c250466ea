namespace Evvonex.Common
{
	/// <summary>
	/// Specifies the answer to the question whether to quit the application.
	/// </summary>
	public enum QuitOptions
	{
		/// <summary>
		/// Quit the application.
		/// </summary>
		Yes,

		/// <summary>
		/// Do not quit the application.
		/// </summary>
		No,

		/// <summary>
		/// Cancel quitting.
		/// </summary>
		Cancel
	}
}
