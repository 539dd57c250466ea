using Evvonex.Gui.Common.Dynamic;
using Evvonex.Vcl.Common;

namespace Evvonex.Gui.Views
{
    /// <summary>
    /// Defines the contract of a dynamic view.
    /// </summary>
    public interface IDynamicView
    {
        /// <summary>
        /// Creates a new set of dynamic controls based on a specific <see cref="BandSet"/>.
        /// </summary>
        /// <param name="bandSet">
        /// A <see cref="BandSet"/> specifying the structure of the dynamic controls.
        /// </param>
        /// <param name="bandSetKey">
        /// The key for the band set.
        /// </param>
        void CreateDynamicControls(BandSet bandSet, object bandSetKey);

        /// <summary>
        /// Refreshes the containers based on the <see cref="BandSet"/>.
        /// </summary>
        /// <param name="bandSet">
        /// A <see cref="BandSet"/> with the bands to refesh.
        /// </param>
        /// <param name="bandSetKey">
        /// The key for the band set.
        /// </param>
        void RefreshContainers(BandSet bandSet, object bandSetKey);

        /// <summary>
        /// Deletes the dynamic controls defined in the <see cref="BandSet"/>.
        /// </summary>
        /// <param name="bandSetKey">
        /// The key for the band set.
        /// </param>
        void DeleteDynamicControls(object bandSetKey);

        /// <summary>
        /// Called before dynamic controls are refreshed.
        /// </summary>
        /// <param name="bandSet">
        /// The <see cref="BandSet"/> containing the object factory and the bands to refresh.
        /// </param>
        /// <param name="bandSetKey">
        /// The key for the band set.
        /// </param>
        void BeforeRefreshingDynamicControls(BandSet bandSet, object bandSetKey);

        /// <summary>
        /// Called after the dynamic controls have been refreshed.
        /// </summary>
        /// <param name="bandSet">
        /// The <see cref="BandSet"/> containing the object factory and the bands to refresh.
        /// </param>
        /// <param name="bandSetKey">
        /// The key for the band set.
        /// </param>
        void AfterRefreshingDynamicControls(BandSet bandSet, object bandSetKey);

        /// <summary>
        /// Attaches a dynamic child control to the dynamic control specified by the control
        /// presenter.
        /// </summary>
        /// <param name="control">
        /// An <see cref="IControl"/> instance which encapsulates the dynamic child control
        /// being attached to the dynamic control specified by the control presenter.
        /// </param>
        /// <param name="controlPresenter">
        /// The control presenter of the control to which the dynamic child control specified
        /// by the control is being attached.
        /// </param>
        void AttachChildControl(IControl control, object controlPresenter);
    }
}
