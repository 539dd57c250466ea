using System;

namespace Evvonex.Common
{
	/// <summary>
	/// Writes log messages to the standard error stream.
	/// </summary>
	public static class Log
	{
		/// <summary>
		/// Writes a warning along with the message of the exception that caused it.
		/// </summary>
		/// <param name="exception">The exception that caused the warning.</param>
		/// <param name="format">A composite format string of the warning.</param>
		/// <param name="args">The objects to format.</param>
		public static void Warning(Exception exception, string format, params object[] args)
		{
			Console.Error.WriteLine("Warning: {0} {1}", String.Format(format, args),
				exception.Message);
		}
	}
}
