using System.Reflection;
using Evvonex.Vcl.Common;

namespace Evvonex.Common
{
	/// <summary>
	/// The context in which the application runs, giving access to the assemblies that hold its
	/// views and view containers.
	/// </summary>
	public class SapphireContext : VclContext
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SapphireContext" /> class.
		/// </summary>
		/// <param name="assemblies">The assemblies that hold the application's views and view
		/// containers.</param>
		public SapphireContext(params Assembly[] assemblies)
		{
			_assemblyLoader = new AssemblyLoader(this, assemblies);
		}

		/// <summary>
		/// Gets the loader that creates views and view containers from the assemblies.
		/// </summary>
		public AssemblyLoader AssemblyLoader
		{
			get { return _assemblyLoader; }
		}

		private AssemblyLoader _assemblyLoader;
	}
}
