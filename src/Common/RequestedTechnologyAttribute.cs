using System;
using Evvonex.Vcl.Common;

namespace Evvonex.Gui.Common
{
	/// <summary>
	/// Specifies the technology of the views a view container hosts.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public class RequestedTechnologyAttribute : Attribute
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RequestedTechnologyAttribute" /> class.
		/// </summary>
		/// <param name="requestedTechnology">The requested technology.</param>
		public RequestedTechnologyAttribute(Technology requestedTechnology)
		{
			_requestedTechnology = requestedTechnology;
		}

		/// <summary>
		/// Gets the requested technology.
		/// </summary>
		public Technology RequestedTechnology
		{
			get { return _requestedTechnology; }
		}

		private Technology _requestedTechnology;

		/// <summary>
		/// Returns whether the requested technology holds every bit of the specified value.
		/// </summary>
		/// <param name="obj">A <see cref="Technology"/>.</param>
		/// <returns><c>true</c> when every bit of the value is requested.</returns>
		public override bool Match(object obj)
		{
			var technology = (Technology)Convert.ToInt32(obj);
			return (_requestedTechnology & technology) == technology;
		}

		/// <summary>
		/// Gets the requested technology of the specified type or its bases.
		/// </summary>
		/// <param name="type">The type of a view container.</param>
		/// <returns>The requested technology, or None when the type carries none.</returns>
		public static Technology GetRequestedTechnology(Type type)
		{
			var attribute = (RequestedTechnologyAttribute)GetCustomAttribute(type,
				typeof(RequestedTechnologyAttribute), true);
			return attribute == null ? Technology.None : attribute.RequestedTechnology;
		}
	}
}
