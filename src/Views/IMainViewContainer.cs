namespace Evvonex.Gui.Views
{
    /// <summary>
    /// Defines the contract of a main view container.
    /// </summary>
    public interface IMainViewContainer : IViewContainer
    {
        #region Properties

        /// <summary>
        /// Gets or sets the container, i.e. the shell window.
        /// </summary>
        object Container { get; set; }

        #endregion
    }
}
