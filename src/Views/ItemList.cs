using System;
using System.ComponentModel;

namespace Evvonex.Gui.Views
{
	/// <summary>
	/// this class represents a list of items which could contain 
	/// multiple information per textdescription (e.g listbox list,
	/// combobox items or even dropdown items of a toolbar)  
	/// </summary>
	public class ItemList : BindingList<Item>
	{
		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="ItemList"/> class.
		/// </summary>
		public ItemList()
		{
			// List change notifications stay on, so bound lists, combo boxes and drop-downs
			// refresh.
			RaiseListChangedEvents = true;
		}
	
		#endregion // Construction

		#region ItemCheckedChanged

		private event EventHandler _itemCheckedChanged;

		/// <summary>
		/// Occurs when the value of an item changes
		/// </summary>
		public event EventHandler ItemCheckedChanged
		{
			add { _itemCheckedChanged += value; }
			remove { _itemCheckedChanged -= value; }
		}

		#endregion // ItemCheckedChanged

		#region Methods

		/// <summary>
		/// Adds an item based on the value of an integer, along with a string.
		/// </summary>
		/// <param name="value">
		/// The value of the item.
		/// </param>
		/// <param name="text">
		/// The text of the item.
		/// </param>		
		/// <param name="check">
		/// If the item is checked or not.
		/// </param>
		public void Add(int value, string text, bool check)
		{
			// Added before its fields are set, so the list event sees an empty item, and setting
			// Checked then fires ItemCheckedChanged once through the subscription made on insertion.
			var item = new Item();

			Add(item);

			item.Value = value;
			item.Text = text;
			item.Checked = check;
		}

		/// <summary>
		/// Adds an item based on a text
		/// </summary>
		/// <param name="text"></param>
		public void Add(string text)
		{
			// The value is the index the item will take, e.g. adding to a 3-item list gives value
			// 3; after removals values can repeat.
			Add(Count, text, false);
		}

        /// <summary>
        /// Adds an item based on a text
        /// </summary>
        /// <param name="text"></param>
        public void Add(string text, bool check)
	    {
            Add(Count, text, check);
	    }


	    /// <summary>
	    /// Adds the specified item.
	    /// </summary>
	    /// <param name="item">The item.</param>
	    public void Add(Item item)
	    {
            // Subscribed in InsertItem, which every way of adding an item goes through.
            base.Add(item);
	    }

		/// <summary>
		/// Inserts the item and subscribes to its check changes.
		/// </summary>
		protected override void InsertItem(int index, Item item)
		{
			item.IsCheckedChanged += item_IsCheckedChanged;
			base.InsertItem(index, item);
		}

		/// <summary>
		/// Replaces the item at the index, moving the subscription to the new item.
		/// </summary>
		protected override void SetItem(int index, Item item)
		{
			this[index].IsCheckedChanged -= item_IsCheckedChanged;
			item.IsCheckedChanged += item_IsCheckedChanged;
			base.SetItem(index, item);
		}

		/// <summary>
		/// Removes the item at the index and unsubscribes from it.
		/// </summary>
		protected override void RemoveItem(int index)
		{
			this[index].IsCheckedChanged -= item_IsCheckedChanged;
			base.RemoveItem(index);
		}

		/// <summary>
		/// Removes all items and unsubscribes from them.
		/// </summary>
		protected override void ClearItems()
		{
			foreach (Item item in this)
			{
				item.IsCheckedChanged -= item_IsCheckedChanged;
			}
			base.ClearItems();
		}


	    #endregion // Methods

		#region Handler

		private void item_IsCheckedChanged(object sender, EventArgs e)
		{
            EventHandler handler = _itemCheckedChanged;
            // The sender is the item that changed, not this list.
            if (handler != null) handler(sender, e);
		}

		#endregion // Handler
	}
}
