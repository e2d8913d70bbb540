/*
 * Event arguments that carry a single settable Uri, StoreLink, to handlers.
 */
using System;

namespace Bellelin.TV.Application.Services.AppRating
{
    public class AppRatingEventArgs : EventArgs
        {
            public Uri StoreLink { get; set; }
        }
}
