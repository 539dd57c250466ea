using System;
using Evvonex.Gui.Common;

namespace Evvonex.Gui.Views
{
    /// <summary>
    /// Defines the contract of a detachable state view.
    /// </summary>
    public interface IDetachableStateView : IStateView
    {
        #region Events

        /// <summary>
        /// Occurs when the view state changed.
        /// </summary>
        event EventHandler<ViewStateEventArgs> ViewStateChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Gets a flag which determines if the view should be kept open when a new view gets
        /// attached.
        /// </summary>
        /// <value>
        /// The flag which determines if the view should be kept open when a new view gets
        /// attached.
        /// Default value: false
        /// </value>
        bool KeepOpen { get; }

        /// <summary>
        /// Gets a flag which determines if the nested view can be attached.
        /// </summary>
        bool CanAttach { get; }

        #endregion
    }
}
