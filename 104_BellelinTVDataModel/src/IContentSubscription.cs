/*
 * Subscription to content that adds its associated images.
 */
using System.Collections.Generic;
using Bellelin.API;

namespace Bellelin.TV.DataModel
{
	public interface IContentSubscription : ISubscription
	{
		ICollection<ImageSource> ImageSources { get; }
	}
}
