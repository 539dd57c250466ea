using System;

namespace Evvonex.Gui.Views
{
	/// <summary>
	/// An item
	/// </summary>
	public class Item
	{
		private string _text;
		private int _value;
		private bool _isChecked;

		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="Item"/> class.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="text">The text.</param>
		/// <param name="isChecked">if set to <c>true</c> [is checked].</param>
		public Item(int value, string text, bool isChecked)
		{
			// Checked is set last so its change event sees the final text and value.
			Text = text;
			Value = value;
			Checked = isChecked;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Item"/> class.
		/// </summary>
		public Item()
		{ }

		#endregion // Construction

		#region Properties

		/// <summary>
		/// gets / sets the Text
		/// </summary>
		public string Text
		{
			get { return _text; }
			set { _text = value; }
		}

		/// <summary>
		/// gets / sets the Value
		/// </summary>
		public int Value
		{
			get { return _value; }
			set { _value = value; }
		}

		/// <summary>
		/// gets / sets the Checked
		/// </summary>
		public bool Checked
		{
			get { return _isChecked; }
			set
			{
				// Raised on every assignment, even when the value does not change.
				_isChecked = value;
				// after changing the checkstate, raise a check state changed
				// event to notify the user
				OnIsCheckedChanged(EventArgs.Empty);
			}
		}

		#endregion // Properties

		#region ItemCheckedChanged

		private event EventHandler _checkedChanged;

		/// <summary>
		/// Occurs when [checked changed].
		/// </summary>
		public event EventHandler IsCheckedChanged
		{
			add { _checkedChanged += value; }
			remove { _checkedChanged -= value; }
		}

		#endregion // ItemCheckedChanged

		#region Methods

		/// <summary>
		/// Returns a string representation of this instance
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return Text;
		}

		#endregion // Methods

		#region On Events

		/// <summary>
		/// Called when [item check changed].
		/// </summary>
		/// <param name="e">
		/// The <see cref="System.EventArgs"/> instance containing the event data.
		/// </param>
		protected virtual void OnIsCheckedChanged(EventArgs e)
		{
			// Copied to a local so a handler removed on another thread cannot null it between
			// check and call.
			EventHandler handler = _checkedChanged;
			if(handler != null) handler(this, e);
		}

		#endregion // On Events
	}
}
