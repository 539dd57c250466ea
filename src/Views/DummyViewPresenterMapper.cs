/*
 * Supplies the mapper that AbstractView creates anew on each access. Its Attach ignores the
 * presenter it is given.
 */
using Evvonex.Vcl.Common;

namespace Evvonex.Gui.Views
{
	public class DummyViewPresenterMapper : IViewPresenterMapper
	{
		#region IViewPresenterMapper Members

		public void Attach(object presenter)
		{ }

		#endregion // IViewPresenterMapper Members

	}
}
