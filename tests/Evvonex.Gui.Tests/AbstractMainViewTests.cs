/*
 * Tests that a main view creates its areas from its context and keeps each area until it is set to
 * null.
 */
using System;
using Evvonex.Common;
using Evvonex.Gui.Tests.Fixtures;
using Evvonex.Gui.Views;
using Xunit;

namespace Evvonex.Gui.Tests
{
	/// <summary>
	/// The main view's areas.
	/// </summary>
	public class AbstractMainViewTests
	{
		[Fact]
		public void AreaIsCreatedWithContextAndKeptUntilCleared()
		{
			// The context searches only this test assembly, so the area must come from its
			// fixtures.
			var context = new SapphireContext(typeof(AbstractMainViewTests).Assembly);
			var shell = new ShellView();
			shell.Initialize(context);

			IView toolBar = shell.ToolBarView;

			Assert.IsType<ShellWindow>(toolBar);
			Assert.Same(context, toolBar.Context);
			Assert.Same(toolBar, shell.ToolBarView);
			// Setting null drops the kept area, so the next read yields a new one.
			shell.ToolBarView = null;
			Assert.NotSame(toolBar, shell.ToolBarView);
		}

		[Fact]
		public void AreaBeforeInitializeThrows()
		{
			Assert.Throws<ArgumentNullException>(() => new ShellView().NavigationView);
		}
	}
}
