namespace Bellelin.TV.DomainModel
{
	using Bellelin.API;
	using Bellelin.TV.DataModel;
	using System;
	using System.Collections.Generic;
	using Bellelin.Core.Container;

	/// <summary>
	/// Implementation of <see cref="IContentSubscription" />
	/// </summary>
	public class ContentSubscription : Subscription, IContentSubscription, IContainer<Bellelin.TV.DataModel.IContentSubscription>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ContentSubscription" /> class.
		/// </summary>
		/// <param name="containedItem">The contained item.</param>
		/// <exception cref="System.ArgumentNullException">containedItem</exception>
		public ContentSubscription(Bellelin.TV.DataModel.IContentSubscription containedItem)
		{
			// A null item is rejected here, so ImageSources can read from ContainedItem without a
			// null check.
			ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));
		}

		#endregion

		/// <summary>
		/// Gets the contained item.
		/// </summary>
		protected virtual Bellelin.TV.DataModel.IContentSubscription ContainedItem { get; }

		/// <summary>
		/// Gets the image URL.
		/// </summary>
		public Uri? ImageUrl => ImageSources?.GetBiggestImage()?.Url;

		/// <summary>
		/// Gets the image sources.
		/// </summary>
		public ICollection<ImageSource>? ImageSources => ContainedItem.ImageSources;

		/// <summary>
		/// This exposes the wrapped data model instance that this subscription reads from.
		/// </summary>
		Bellelin.TV.DataModel.IContentSubscription IContainer<Bellelin.TV.DataModel.IContentSubscription>.ContainedItem => ContainedItem;
	}
}
