using Evvonex.Localization;
using Evvonex.Vcl.Common;

namespace Evvonex.Gui.Views
{
    /// <summary>
    /// Defines the contract of an info bubble provider.
    /// </summary>
    public interface IInfoBubbleProvider
    {
        #region Methods

        /// <summary>
        /// Sets a token for a specific info control.
        /// </summary>
        /// <param name="infoControl">
        /// An instance of <see cref="IControl"/> which specifies the info control.
        /// </param>
        /// <param name="infoToken">
        /// A <see cref="Token"/> which specifies the value for the token.
        /// </param>
        void SetInfoToken(IControl infoControl, Token? infoToken);

        #endregion
    }
}
