using System;
using Evvonex.Vcl.Common;

namespace Evvonex.Gui.Common
{
	/// <summary>
	/// Specifies the technology a view or view container is built on.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public class SupportedTechnologyAttribute : Attribute
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SupportedTechnologyAttribute" /> class.
		/// </summary>
		/// <param name="supportedTechnology">The supported technology.</param>
		public SupportedTechnologyAttribute(Technology supportedTechnology)
		{
			_supportedTechnology = supportedTechnology;
		}

		/// <summary>
		/// Gets the supported technology.
		/// </summary>
		public Technology SupportedTechnology
		{
			get { return _supportedTechnology; }
		}

		private Technology _supportedTechnology;

		/// <summary>
		/// Returns whether the supported technology holds every bit of the specified value.
		/// </summary>
		/// <param name="obj">A <see cref="Technology"/>.</param>
		/// <returns><c>true</c> when every bit of the value is supported.</returns>
		public override bool Match(object obj)
		{
			var technology = (Technology)Convert.ToInt32(obj);
			return (_supportedTechnology & technology) == technology;
		}

		/// <summary>
		/// Gets the supported technology of the specified type or its bases.
		/// </summary>
		/// <param name="type">The type of a view or view container.</param>
		/// <returns>The supported technology, or None when the type carries none.</returns>
		public static Technology GetSupportedTechnology(Type type)
		{
			var attribute = (SupportedTechnologyAttribute)GetCustomAttribute(type,
				typeof(SupportedTechnologyAttribute), true);
			return attribute == null ? Technology.None : attribute.SupportedTechnology;
		}
	}
}
