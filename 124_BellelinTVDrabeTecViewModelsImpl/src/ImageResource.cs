/*
 * Wraps a single ImageSource as an IImageResource whose width, height and URL are read from the
 * wrapped source on each access, while IContainer<ImageSource> exposes that same source. The
 * explicit interface members forward to protected virtual properties, so a subclass can override
 * what callers see through either interface.
 */
using System;

using Bellelin.API;
using Bellelin.Core.Container;
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.DrabeTec.ViewModels.API;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation;

public class ImageResource: BaseNotifyPropertyChanged, IImageResource, IContainer<ImageSource>
{
	#region Constructors

	public ImageResource(ImageSource containedImageSource)
	{
		// A null source is rejected here, which lets the virtual getters dereference ContainedItem
		// without checks of their own.
		ContainedItem = containedImageSource ?? throw new ArgumentNullException(nameof(containedImageSource));
	}

	#endregion

	#region Implementation of IImageResource & IContainer<...>

	Bellelin.API.ImageSource IContainer<ImageSource>.ContainedItem => ContainedItem;

	#endregion

	#region Protected members

	protected virtual Bellelin.API.ImageSource ContainedItem { get; }

	#endregion

	#region Implementation of IImageResource

	/// <inheritdoc/>>
	uint? IImageResource.WidthInPixels => WidthInPixels;
	/// <inheritdoc/>>
	uint? IImageResource.HeightInPixels => HeightInPixels;
	/// <inheritdoc/>>
	Uri IImageResource.ImageUrl => ImageUrl;

	#endregion

	#region Protected members

	protected virtual uint? WidthInPixels => ContainedItem.Width;
	protected virtual uint? HeightInPixels => ContainedItem.Height;
	protected virtual Uri ImageUrl => ContainedItem.Url;

	#endregion
}
