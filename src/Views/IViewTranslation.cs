using System;

namespace Evvonex.Gui.Views
{
    /// <summary>
    /// Provides functionality for signaling that a ViewTranslation event occured.
    /// </summary>
    /// <remarks>
    /// The event is not raised automatically, this has to be done explicitly. The
    /// ViewTranslation event can be connected to the command set event for signaling a update
    /// of all items.
    /// </remarks>
    public interface IViewTranslation
    {
        /// <summary>
        /// Occurs on view translation.
        /// </summary>
        event EventHandler ViewTranslation;
    }
}
