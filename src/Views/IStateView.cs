using Evvonex.Gui.Common;

namespace Evvonex.Gui.Views
{
    /// <summary>
    /// Defines the contract of a state view.
    /// </summary>
    public interface IStateView : IView
    {
        #region Properties

        /// <summary>
        /// Gets or sets the view state of the view.
        /// </summary>
        /// <value>
        /// A <see cref="ViewState"/> value.
        /// </value>
        ViewState ViewState { get; set; }

        #endregion
    }
}
