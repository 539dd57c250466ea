using Evvonex.Gui.Common;

namespace Evvonex.Gui.Views
{
	/// <summary>
	/// Abstract main view container class.
	/// </summary>
	[MainView]
	public abstract class AbstractMainViewContainer : AbstractViewContainer, IMainViewContainer
	{
		#region IMainViewContainer Members
		
		/// <summary>
		/// Gets or sets the Container.
		/// </summary>
		/// <value>The Container.</value>
		public object Container
		{
			// Untyped storage; the caller must know what object type it holds.
			get { return _container; }
			set { _container = value; }
		}

		private object _container;

		#endregion // IMainViewContainer Members
	}
}
