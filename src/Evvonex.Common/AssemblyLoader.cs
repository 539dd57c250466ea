using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Evvonex.Vcl.Common;

namespace Evvonex.Common
{
	/// <summary>
	/// Finds and creates the classes of a context's assemblies by the attributes they carry.
	/// </summary>
	public class AssemblyLoader
	{
		private SapphireContext _context;
		private Assembly[] _assemblies;

		/// <summary>
		/// Initializes a new instance of the <see cref="AssemblyLoader" /> class.
		/// </summary>
		/// <param name="context">The context that owns the loader and initializes what it
		/// creates.</param>
		/// <param name="assemblies">The assemblies to search.</param>
		internal AssemblyLoader(SapphireContext context, Assembly[] assemblies)
		{
			_context = context;
			_assemblies = assemblies;
		}

		#region Public Methods

		/// <summary>
		/// Creates the first view container, in declaration order, that matches the view state,
		/// the view technology and the owner technology through their attributes and that carries
		/// the main view attribute exactly when <paramref name="mainView"/> is set.
		/// </summary>
		/// <typeparam name="T">The type to create.</typeparam>
		/// <param name="viewState">The view state the container must support; 0 asks
		/// nothing.</param>
		/// <param name="viewStateAttributeType">The attribute holding the supported view
		/// states.</param>
		/// <param name="viewTechnology">The technology of the views the container must
		/// host.</param>
		/// <param name="viewTechnologyAttributeType">The attribute holding the technology of the
		/// hosted views.</param>
		/// <param name="ownerTechnology">The technology the container must be built on.</param>
		/// <param name="ownerTechnologyAttributeType">The attribute holding the technology the
		/// container is built on.</param>
		/// <param name="containerType">The type the container must be assignable to.</param>
		/// <param name="mainViewAttributeType">The attribute that marks main view
		/// containers.</param>
		/// <param name="mainView">Whether the container must carry the main view
		/// attribute.</param>
		/// <returns>The created container, or null when no class matches.</returns>
		public T CreateViewContainer<T>(object viewState, Type viewStateAttributeType,
			object viewTechnology, Type viewTechnologyAttributeType, object ownerTechnology,
			Type ownerTechnologyAttributeType, Type containerType, Type mainViewAttributeType,
			bool mainView) where T : class
		{
			foreach (Type type in FindTypes(typeof(T)))
			{
				if (containerType.IsAssignableFrom(type)
					&& Matches(type, viewState, viewStateAttributeType)
					&& Matches(type, viewTechnology, viewTechnologyAttributeType)
					&& Matches(type, ownerTechnology, ownerTechnologyAttributeType)
					&& Attribute.IsDefined(type, mainViewAttributeType, true) == mainView)
				{
					return Create<T>(type);
				}
			}
			return null;
		}

		/// <summary>
		/// Creates the view whose full name or name is the specified type name, preferring the
		/// one built on the preferred technology.
		/// </summary>
		/// <typeparam name="T">The type to create.</typeparam>
		/// <param name="typeName">The full name or name of the view's class.</param>
		/// <param name="preferredTechnology">The preferred technology.</param>
		/// <param name="technologyAttributeType">The attribute holding the technology a view is
		/// built on.</param>
		/// <returns>The created view.</returns>
		/// <exception cref="TypeLoadException">No class has the specified name.</exception>
		public T CreateView<T>(string typeName, object preferredTechnology,
			Type technologyAttributeType) where T : class
		{
			List<Type> types = FindTypes(typeof(T))
				.Where(type => type.FullName == typeName || type.Name == typeName).ToList();
			if (types.Count == 0)
			{
				throw new TypeLoadException(String.Format("No class named '{0}' found.",
					typeName));
			}

			Type preferred = types.FirstOrDefault(
				type => Matches(type, preferredTechnology, technologyAttributeType));
			return Create<T>(preferred ?? types[0]);
		}

		#endregion

		#region Private Methods

		private IEnumerable<Type> FindTypes(Type type)
		{
			return _assemblies.SelectMany(assembly => assembly.GetTypes()).Where(
				candidate => candidate.IsClass && !candidate.IsAbstract
					&& type.IsAssignableFrom(candidate));
		}

		/// <summary>
		/// A value of 0 asks nothing; any other value must be held by the type's attribute.
		/// </summary>
		private static bool Matches(Type type, object value, Type attributeType)
		{
			if (Convert.ToInt64(value) == 0)
			{
				return true;
			}
			Attribute attribute = Attribute.GetCustomAttribute(type, attributeType, true);
			return attribute != null && attribute.Match(value);
		}

		/// <summary>
		/// Creates the type through its parameterless constructor and initializes it with the
		/// owning context.
		/// </summary>
		private T Create<T>(Type type) where T : class
		{
			var instance = (T)Activator.CreateInstance(type);
			var initialize = instance as IInitialize;
			if (initialize != null)
			{
				initialize.Initialize(_context);
			}
			return instance;
		}

		#endregion
	}
}
