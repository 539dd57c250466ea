namespace Evvonex.Vcl.Common
{
	/// <summary>
	/// Defines the contract of an object that is initialized with a context.
	/// </summary>
	public interface IInitialize
	{
		/// <summary>
		/// Gets a flag which determines if <see cref="Initialize"/> has been called.
		/// </summary>
		bool IsInitialized { get; }

		/// <summary>
		/// Initializes the object with the specified context.
		/// </summary>
		/// <param name="context">The context.</param>
		void Initialize(VclContext context);

		/// <summary>
		/// Initializes the object again with the specified context.
		/// </summary>
		/// <param name="context">The new context.</param>
		void ReInitialize(VclContext context);

		/// <summary>
		/// Gets the context.
		/// </summary>
		VclContext Context { get; }
	}
}
