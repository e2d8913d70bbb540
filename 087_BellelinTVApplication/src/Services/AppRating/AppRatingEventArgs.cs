/*
 * Event data that carries the store link for an app-rating event.
 */
using System;

namespace Bellelin.TV.Application.Services.AppRating
{
    public class AppRatingEventArgs : EventArgs
    {
        public Uri StoreLink { get; set; }
    }
}
