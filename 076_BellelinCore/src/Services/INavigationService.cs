/*
 * Declares obsolete page navigation by string token and parameter, with back navigation, a check
 * on whether going back is possible, and history clearing. clearExistingHistory defaults to false,
 * and GoBack's page token defaults to null.
 */
using System;

namespace Bellelin.Core.Services
{
    [Obsolete("[2018/10/30]: Will be removed. If required, alternative will be foreseen.")]
    public interface INavigationService
    {
        void                                Navigate(string pageToken, string parameter, bool clearExistingHistory = false);

        void                                GoBack(string pageToken = null);

        bool                                CanGoBack();

        void                                ClearHistory();
    }
}
