using Evvonex.Gui.Views;
using Xunit;

namespace Evvonex.Gui.Tests
{
	/// <summary>
	/// Adding and checking the items of an item list.
	/// </summary>
	public class ItemListTests
	{
		[Fact]
		public void AddedItemsTakeIndexAndReportChecking()
		{
			var list = new ItemList();
			list.Add("Open");
			list.Add("Save", true);
			object sender = null;
			list.ItemCheckedChanged += (s, e) => sender = s;

			list[0].Checked = true;

			Assert.Equal(0, list[0].Value);
			Assert.Equal(1, list[1].Value);
			Assert.True(list[1].Checked);
			Assert.Same(list[0], sender);
		}
	}
}
