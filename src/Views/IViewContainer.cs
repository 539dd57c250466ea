using System;
using System.Drawing;

using Evvonex.Common;
using Evvonex.Gui.Common;
using Evvonex.Localization;
using Evvonex.Vcl.Common;

namespace Evvonex.Gui.Views
{
    /// <summary>
    /// Defines the contract of a view container.
    /// </summary>
    public interface IViewContainer : IView
    {
        #region Properties

        /// <summary>
        /// Gets a flag which determines if the view container has a view.
        /// </summary>
        bool HasView { get; }

        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        IView View { get; set; }

        /// <summary>
        /// Occurs when the view container's view changed.
        /// </summary>
        event EventHandler ViewChanged;

        #endregion

        #region Methods

        /// <summary>
        /// Deactivates the view container.
        /// </summary>
        void DeactivateContainer();

        /// <summary>
        /// Activates the view container based on the specified activation type.
        /// </summary>
        /// <param name="activationType">
        /// An <see cref="ActivationType"/> value which specifies type of activation
        /// which should be used by the container.
        /// </param>
        void ActivateContainer(ActivationType activationType);

        /// <summary>
        /// Occurs when the view of the view container has been activated.
        /// </summary>
        event EventHandler ViewActivated;

        /// <summary>
        /// Occurs when the view of the view container has been deactivated.
        /// </summary>
        event EventHandler ViewDeactivated;

        /// <summary>
        /// Shows the view container in dialog mode.
        /// </summary>
        /// <param name="owner">
        /// The owner of the dialog window.
        /// </param>
        /// <returns>
        /// A <see cref="Token"/> value containing the result of the dialog.
        /// </returns>
        Token? ShowDialog(IView owner);

        /// <summary>
        /// Gets the rectangle area occupied by the view container.
        /// </summary>
        /// <value>
        /// The <see cref="Point"/> which represents the location of the top-left corner
        /// of the view container's rectangle and
        /// the <see cref="Size"/> which represents the size of the view container's
        /// rectangle.
        /// </value>
        Rectangle Rectangle { get; }

        /// <summary>
        /// Gets the supported view state of the view.
        /// </summary>
        SupportedViewStates SupportedViewStates { get; }

        /// <summary>
        /// Gets the requested technology.
        /// </summary>
        /// <remarks>
        /// This technology corresponds to the technologies supported
        /// by the application.
        /// </remarks>
        Technology RequestedTechnology { get; }

        #endregion
    }
}
