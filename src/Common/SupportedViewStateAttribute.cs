using System;

namespace Evvonex.Gui.Common
{
	/// <summary>
	/// Specifies the view states a view container supports.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public class SupportedViewStateAttribute : Attribute
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SupportedViewStateAttribute" /> class.
		/// </summary>
		/// <param name="supportedViewStates">The supported view states.</param>
		public SupportedViewStateAttribute(SupportedViewStates supportedViewStates)
		{
			_supportedViewStates = supportedViewStates;
		}

		/// <summary>
		/// Gets the supported view states.
		/// </summary>
		public SupportedViewStates SupportedViewStates
		{
			get { return _supportedViewStates; }
		}

		private SupportedViewStates _supportedViewStates;

		/// <summary>
		/// Returns whether the supported view states hold every bit of the specified value.
		/// </summary>
		/// <param name="obj">A <see cref="ViewState"/> or <see cref="SupportedViewStates"/>.</param>
		/// <returns><c>true</c> when every bit of the value is supported.</returns>
		public override bool Match(object obj)
		{
			var viewStates = (SupportedViewStates)Convert.ToInt32(obj);
			return (_supportedViewStates & viewStates) == viewStates;
		}

		/// <summary>
		/// Gets the supported view states of the specified type or its bases.
		/// </summary>
		/// <param name="type">The type of a view container.</param>
		/// <returns>The supported view states, or None when the type carries none.</returns>
		public static SupportedViewStates GetSupportedViewStates(Type type)
		{
			var attribute = (SupportedViewStateAttribute)GetCustomAttribute(type,
				typeof(SupportedViewStateAttribute), true);
			return attribute == null ? SupportedViewStates.None : attribute.SupportedViewStates;
		}
	}
}
