using System;
using Evvonex.Common;
using Evvonex.Gui.Common;
using Evvonex.Localization;
using Evvonex.Vcl.Common;

namespace Evvonex.Gui.Views
{
    /// <summary>
    /// Represents a provider of views.
    /// </summary>
    public static class ViewProvider
	{
		#region Public Methods

		/// <summary>
		/// Creates a view container for the specified view state, view technology, owner
		/// technology and a flag for main views.
		/// </summary>
		/// <param name="view">
		/// A view instance whose view container to create.
		/// </param>
		/// <param name="viewState">
		/// A <see cref="ViewState"/> which specifies the view state.
		/// </param>
		/// <param name="ownerTechnology">
		/// A <see cref="Technology"/> which specifies the owner technology.
		/// </param>
		/// <param name="context">
		/// A <see cref="SapphireContext"/> instance which encapsulates access to the context
		/// in which Sapphire is running.
		/// </param>
		/// <returns>
		/// A <see cref="IViewContainer"/> instance.
		/// </returns>
		/// <exception cref="ArgumentNullException">
		/// The specified argument <paramref name="view"/> is null.
		/// The specified argument <paramref name="context"/> is null.
		/// </exception>
		/// <exception cref="ApplicationException">
		/// No valid view container found for the specified view state and view technology.
		/// </exception>
		public static IViewContainer CreateViewContainer(IView view, ViewState viewState,
            Technology ownerTechnology, SapphireContext context)
		{
			if (view == null)
			{
				// The whole text is passed as the parameter name, since this constructor overload
				// takes only the parameter name.
				throw new ArgumentNullException("ViewProvider.CreateViewContainer(): "
                    + "Argument 'view' is not allowed to be null.");
			}

			if (context == null)
			{
				throw new ArgumentNullException("ViewProvider.CreateViewContainer(): Argument "
					+ "'context' is not allowed to be null.");
			}

            // Holds the last failure from the fallback attempts below so it can be chained into
            // the final exception.
            Exception exception = null;

            Technology viewTechnology = view.SupportedTechnology;

            bool mainView = false;

            // Main views get an extra fallback attempt and are matched against containers carrying
            // the main-view marker.
            if (view is IMainView)
            {
                mainView = true;
            }

            // First attempt: a container that supports both the view's own technology and the
            // owner technology, with the exact main-view flag.
            try
            {
				// Try to create a view container for the specified view state, the specified
                // view technology and the specified owner technology.
				IViewContainer viewContainer = context.AssemblyLoader.CreateViewContainer
					<IViewContainer>(viewState, typeof(SupportedViewStateAttribute),
                    viewTechnology, typeof(RequestedTechnologyAttribute), ownerTechnology,
                    typeof(SupportedTechnologyAttribute), typeof(IViewContainer),
                    typeof(MainViewAttribute), mainView);

                // A null result is not an error: control falls through to the next fallback
                // instead of returning.
                if (viewContainer != null)
                {
                    return viewContainer;
                }
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Failed to create a view container for view state: '{0}', "
                    + "view technology: '{1}', owner technology: '{2}' and main view: '{3}'.",
                    viewState, viewTechnology, ownerTechnology, mainView);

                // Only the most recent failure is kept; it becomes the inner exception of the
                // final ApplicationException, so earlier failures survive only in the log.
                exception = ex;
            }

            // Second attempt: request a container of the owner's technology, then nest a container
            // of the view's own technology inside it, so a view of a different technology can
            // still be hosted by the owner.
            try
            {
				// Try to create a view container for the specified view state, the specified
				// owner technology and the same technology as the owner technology (never pass
                // on an extended technology to the container).
                IViewContainer viewContainer = context.AssemblyLoader.CreateViewContainer
                    <IViewContainer>(viewState, typeof(SupportedViewStateAttribute),
                    ownerTechnology, typeof(RequestedTechnologyAttribute), ownerTechnology,
                    typeof(SupportedTechnologyAttribute), typeof(IViewContainer),
                    typeof(MainViewAttribute), mainView);

                if (viewContainer != null)
                {
                    // Finally we plug in the original view container which is based on the same
                    // technology as the view itself (containers and views must always be based
                    // on the same technology).
                    IViewContainer containerWithView = context.AssemblyLoader.
                        CreateViewContainer<IViewContainer>(ViewState.None,
                        typeof(SupportedViewStateAttribute), viewTechnology,
                        typeof(RequestedTechnologyAttribute), ownerTechnology,
                        typeof(SupportedTechnologyAttribute),
                        typeof(IViewContainer), typeof(MainViewAttribute), false);

                    // If no inner container is found, the outer one is dropped and the next
                    // fallback is tried.
                    if (containerWithView != null)
                    {
                        viewContainer.View = containerWithView;
                        return viewContainer;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Failed to create an in between view container for view state: "
                    + "'{0}', view technology: '{1}', owner technology: '{2}' and main view: "
                    + "'{3}'.", viewState, viewTechnology, ownerTechnology, mainView);

                exception = ex;
            }

            // Third attempt, only for main views: the same as the second attempt but with the
            // main-view flag false, so a container without the main-view marker can still host a
            // main view.
            if (mainView)
            {
                try
                {
                    // Try to create a view container for the specified view state and the same
					// technology as the owner technology.
                    IViewContainer viewContainer = context.AssemblyLoader.CreateViewContainer
                        <IViewContainer>(viewState, typeof(SupportedViewStateAttribute),
                        ownerTechnology, typeof(RequestedTechnologyAttribute), ownerTechnology,
                        typeof(SupportedTechnologyAttribute), typeof(IViewContainer),
                        typeof(MainViewAttribute), false);

                    if (viewContainer != null)
                    {
                        // When view and owner share a technology no wrapping container is needed
                        // and the outer container is returned directly.
                        if (viewTechnology == ownerTechnology)
                        {
                            return viewContainer;
                        }

                        // Finally we plug in the original view container which is based on the
                        // same technology as the view itself (containers and views must always
                        // be based on the same technology).
                        IViewContainer containerWithView = context.AssemblyLoader.
                            CreateViewContainer<IViewContainer>(ViewState.None,
                            typeof(SupportedViewStateAttribute), viewTechnology,
                            typeof(RequestedTechnologyAttribute), ownerTechnology,
                            typeof(SupportedTechnologyAttribute),
                            typeof(IViewContainer), typeof(MainViewAttribute), false);

                        if (containerWithView != null)
                        {
                            viewContainer.View = containerWithView;
                            return viewContainer;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Warning(ex,
                        "Failed to create a main view container for view state: '{0}', view "
                        + "technology: '{1}', owner technology: '{2}' and main view: '{3}'.",
                        viewState, viewTechnology, ownerTechnology, mainView);

                    exception = ex;
                }
            }

            // Reached whenever every attempt returned null or threw; the inner exception is null
            // if no attempt threw.
            throw new ApplicationException(String.Format("ViewProvider.CreateViewContainer(): "
                + "No valid view container found for view state: '{0}', view technology: '{1}' "
                + "and owner technology: '{2}' and main view: '{3}'.",
                viewState, viewTechnology, ownerTechnology, mainView),
                exception);
		}

        /// <summary>
        /// Creates a view for the specified presenter identifier and the specified preferred
        /// technology.
        /// </summary>
        /// <param name="presenterId">
        /// A <see cref="String"/> which specifies the identifier of the presenter whose view
        /// to create.
        /// </param>
        /// <param name="preferredTechnology">
        /// A <see cref="Technology"/> which specifies the prefererd technology.
        /// </param>
        /// <param name="context">
        /// A <see cref="SapphireContext"/> instance which encapsulates access to the context
        /// in which Sapphire is running.
        /// </param>
        /// <returns>
        /// A <see cref="IView"/> instance.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// The specified argument <paramref name="presenterId"/> is null.
        /// The specified argument <paramref name="context"/> is null.
        /// </exception>
        /// <exception cref="ApplicationException">
        /// No valid view found for the specified presenter identifier.
        /// </exception>
        public static IView CreateView(string presenterId, Technology preferredTechnology,
            SapphireContext context)
        {
            // An empty identifier is rejected as well, yet still reported as
            // ArgumentNullException.
            if (String.IsNullOrEmpty(presenterId))
            {
                throw new ArgumentNullException("ViewProvider.CreateView(): Argument "
                    + "'presenterId' is not allowed to be null or empty.");
            }

            if (context == null)
            {
                throw new ArgumentNullException("ViewProvider.CreateView(): Argument "
                    + "'context' is not allowed to be null.");
            }

            Exception exception = null;

            // Any failure of the loader, including a missing view, is wrapped in an
            // ApplicationException naming the presenter identifier.
            try
            {
                return context.AssemblyLoader.CreateView<IView>(presenterId, preferredTechnology,
                    typeof(SupportedTechnologyAttribute));
            }
            catch (Exception ex)
            {
                exception = ex;
            }

            throw new ApplicationException(String.Format("ViewProvider.CreateView(): "
                + "No valid view found for type name: '{0}'.", presenterId), exception);
        }

		#endregion
	}
}
