/*
 * Tests that a view keeps a context only when it is a SapphireContext and that its title token can
 * be set and cleared.
 */
using Evvonex.Common;
using Evvonex.Localization;
using Evvonex.Vcl.Common;
using Xunit;
using WinForms = Evvonex.Gui.Tests.Fixtures.WinForms;

namespace Evvonex.Gui.Tests
{
	/// <summary>
	/// A view's context and title token.
	/// </summary>
	public class AbstractViewTests
	{
		private readonly WinForms.OrderView _view = new WinForms.OrderView();

		[Fact]
		public void InitializeKeepsOnlySapphireContext()
		{
			var context = new SapphireContext();

			_view.Initialize(context);
			Assert.Same(context, _view.Context);

			// A plain VclContext leaves Context null, yet the view still counts as initialized.
			_view.ReInitialize(new VclContext());
			Assert.Null(_view.Context);
			Assert.True(_view.IsInitialized);
		}

		[Fact]
		public void TitleTokenCanBeSetAndCleared()
		{
			_view.TitleToken = new Token();
			Assert.NotNull(_view.TitleToken);

			_view.TitleToken = null;
			Assert.Null(_view.TitleToken);
		}
	}
}
