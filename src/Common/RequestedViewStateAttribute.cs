using System;

namespace Evvonex.Gui.Common
{
	/// <summary>
	/// Specifies the view states a view requests from its view container.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public class RequestedViewStateAttribute : Attribute
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RequestedViewStateAttribute" /> class.
		/// </summary>
		/// <param name="requestedViewStates">The requested view states.</param>
		public RequestedViewStateAttribute(RequestedViewStates requestedViewStates)
		{
			_requestedViewStates = requestedViewStates;
		}

		/// <summary>
		/// Gets the requested view states.
		/// </summary>
		public RequestedViewStates RequestedViewStates
		{
			get { return _requestedViewStates; }
		}

		private RequestedViewStates _requestedViewStates;

		/// <summary>
		/// Gets the requested view states of the specified type or its bases.
		/// </summary>
		/// <param name="type">The type of a view.</param>
		/// <returns>The requested view states, or None when the type carries none.</returns>
		public static RequestedViewStates GetRequestedViewStates(Type type)
		{
			var attribute = (RequestedViewStateAttribute)GetCustomAttribute(type,
				typeof(RequestedViewStateAttribute), true);
			return attribute == null ? RequestedViewStates.None : attribute.RequestedViewStates;
		}
	}
}
