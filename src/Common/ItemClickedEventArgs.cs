using System.ComponentModel;

using Evvonex.Gui.Views;

namespace Evvonex.Gui.Common
{
	/// <summary>
	/// Arguments for events raised when an item is clicked in a view.
	/// </summary>
	public class ItemClickedEventArgs : CancelEventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ItemClickedEventArgs" />
		/// class.
		/// </summary>
		/// <param name="view">The view.</param>
		/// <param name="item">The item.</param>
		public ItemClickedEventArgs(IView view, string item)
		{
			// Read-only after construction; Cancel is the only field a handler can change.
			View = view;
			Item = item;
		}

		/// <summary>
		/// Gets or sets the view.
		/// </summary>
		/// <value>The view.</value>
		public IView View
		{
			get { return _view; }
			private set { _view = value; }
		}

		private IView _view;


		/// <summary>
		/// Gets or sets the item.
		/// </summary>
		/// <value>The item.</value>
		public string Item
		{
			get { return _item; }
			private set { _item = value; }
		}

		private string _item;
	}
}
