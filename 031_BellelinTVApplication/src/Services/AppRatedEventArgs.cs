/*
 * Carries the user's answer to a rating prompt, set once in the constructor.
 * AppRatingInvoker.Handle maps that answer to a dismiss, snooze, suspend or failure update.
 */
using System;

namespace Bellelin.TV.Application.Services
{
    public class AppRatedEventArgs : EventArgs
    {
        #region Fields
        private readonly AppRatedResponseType _AppRatedResponseType;
        #endregion

        #region Properties
        public virtual AppRatedResponseType AppRatedResponseType => _AppRatedResponseType;
        #endregion

        #region Constructors
        public AppRatedEventArgs(AppRatedResponseType appRatedResponseType)
        {
            _AppRatedResponseType = appRatedResponseType;
        }
        #endregion
    }
}
