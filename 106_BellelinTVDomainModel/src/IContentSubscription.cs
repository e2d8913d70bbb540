/*
 * Subscription with an id plus images, as one URL and as image sources.
 */
using System;
using System.Collections.Generic;
using Bellelin.API;
using Bellelin.TV.Subscription.API.Model;

namespace Bellelin.TV.DomainModel
{
	public interface IContentSubscription : ISubscription
	{
		string Id { get; }
		Uri ImageUrl { get; }
		ICollection<ImageSource> ImageSources { get; }
	}
}
