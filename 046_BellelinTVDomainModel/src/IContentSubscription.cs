/*
 * Describes a content subscription, adding to ISubscription an identifier, a single image URL and
 * a collection of image sources.
 */
using Bellelin.API;
using Bellelin.Core.Identification;
using Bellelin.TV.Subscription.API.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Bellelin.TV.DomainModel
{
    public interface IContentSubscription : ISubscription, IBaseDomainModel, INotifyPropertyChanged, IIdentifiable, IEquatable<string>
    {
        string Id { get; }
        Uri ImageUrl { get; }
        ICollection<ImageSource> ImageSources { get; }
    }
}
