using System;
using System.Collections.Generic;
using System.Drawing;
using Evvonex.Common;
using Evvonex.Gui.Common;
using Evvonex.Localization;
using Evvonex.Vcl.Common;

namespace Evvonex.Gui.Views
{
    /// <summary>
    /// Defines the contract of a view.
    /// </summary>
    public interface IView: IDisposable, ICloneable, ITranslatingControl, ITranslateable, IInitialize
    {
        #region Properties

        /// <summary>
        /// Gets or sets a flag which determines if the view can be closed.
        /// </summary>
        /// <value>
        /// The flag which determines if the view can be closed.
        /// Default value: true
        /// </value>
        bool CanClose { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Shows this view.
        /// </summary>
        /// <param name="viewOfOwnerPresenter">
        /// An instance of <see cref="IView"/> which specifies the view of the owner
        /// presenter.
        /// </param>
        void Show(IView viewOfOwnerPresenter);

        /// <summary>
        /// Hides this view.
        /// </summary>
        void Hide();

        /// <summary>
        /// Calculates the layout of this view.
        /// </summary>
        void CalculateLayout();

        /// <summary>
        /// Suspends the layout of this view including the layout of the children.
        /// </summary>
        void SuspendLayoutRecursively();

        /// <summary>
        /// Resumes the layout of this view including the layout of the children.
        /// </summary>
        void ResumeLayoutRecursively();

        /// <summary>
        /// Gets a flag which determines if the view is currently visible.
        /// </summary>
        bool IsVisible { get; }

        /// <summary>
        /// Freezes the layout of the view.
        /// </summary>
        void Freeze();

        /// <summary>
        /// Closes the view.
        /// </summary>
        void Close();

        #endregion

        #region Events

        /// <summary>
        /// Occurs when an item of the command set has been clicked.
        /// </summary>
        event EventHandler<ItemClickedEventArgs> ItemClicked;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the view of the owner presenter.
        /// </summary>
        IView ViewOfOwnerPresenter { get; }

        /// <summary>
        /// Gets or sets the title token of the view.
        /// </summary>
        Token? TitleToken { get; set; }

        /// <summary>
        /// Gets or sets the title text of the view.
        /// </summary>
        /// <remarks>
        /// This value is only used, if the title token (read-only property
        /// 'TitleToken') is not set.
        /// </remarks>
        string TitleText { get; set; }

        /// <summary>
        /// Gets the list of children.
        /// </summary>
        List<IView> Children { get; }

        /// <summary>
        /// Adds a child view.
        /// </summary>
        /// <param name="child">
        /// An <see cref="IView"/> which specifies the child view to add.
        /// </param>
        void AddChild(IView child);

        /// <summary>
        /// Removes a child.
        /// </summary>
        /// <param name="child">
        /// An <see cref="IView"/> which specifies the child view to remove.
        /// </param>
        void RemoveChild(IView child);

        /// <summary>
        /// Gets a flag which determines if the child has children.
        /// </summary>
        bool HasChildren { get; }

        /// <summary>
        /// Gets or sets the dialog result.
        /// </summary>
        /// <value>
        /// The dialog result value.
        /// Default value: DialogResult.None.
        /// </value>
        Token? DialogResult { get; set; }

        /// <summary>
        /// Gets the requested view states of the view.
        /// </summary>
        RequestedViewStates RequestedViewStates { get; }

        /// <summary>
        /// Gets the technology supported by the view.
        /// </summary>
        Technology SupportedTechnology { get; }

        /// <summary>
        /// Gets the view presenter mapper.
        /// </summary>
        IViewPresenterMapper ViewPresenterMapper { get; }

        /// <summary>
        /// Gets or sets the background image of the view.
        /// </summary>
        /// <remarks>
        /// This setter should only be called by a parent view or container.
        /// </remarks>
        Image BackgroundImage { get; set; }

        /// <summary>
        /// Occurs when the view was activated.
        /// </summary>
        event EventHandler Activated;

        /// <summary>
        /// Raises the 'Activated'-event.
        /// </summary>
        void OnActivated();

        /// <summary>
        /// Occurs when the view was deactivated.
        /// </summary>
        event EventHandler Deactivated;

        /// <summary>
        /// Raises the 'Deactivated'-event.
        /// </summary>
        void OnDeactivated();

        /// <summary>
        /// Gets the application context.
        /// </summary>
        SapphireContext Context { get; }

        #endregion
    }
}
