/*
 * Holds a collection of ImageSource values and presents it both as an observable list of
 * ImageResource wrappers and, through IContainer, as the original collection. The wrappers are
 * created once, in the constructor, from the elements present at that time. Choosing an image for
 * a target size is delegated to an IImageSourceSelectionService, which works on the original
 * sources rather than on the wrapper list.
 */
using Bellelin.API;
using Bellelin.Core.Container;
using Bellelin.Core.Range;
using Bellelin.Core.ExceptionHandling;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Bellelin.TV.DrabeTec.ViewModels.API;
using System.ComponentModel;
using Bellelin.TV.Client.Services.ImageSourceSelection;
using Bellelin.Core.Sizing.TwoDimensional;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation;



public class ImageResourceCollection: ObservableCollection<ImageResource>, IImageResourceCollection, IContainer<ICollection<ImageSource>>
{
	#region Protected members

	protected virtual IImageSourceSelectionService ImageSourceSelectionService { get; }

	#endregion

	#region Constructors

	public ImageResourceCollection(ICollection<ImageSource> containedItem, IImageSourceSelectionService imageSourceSelectionService)
	{
		ContainedItem = containedItem;
		foreach (var containedItemElement in containedItem)
			Add(new ImageResource(containedItemElement));
		ImageSourceSelectionService = imageSourceSelectionService ?? throw new ArgumentNullException(nameof(imageSourceSelectionService));
	}
	/// <summary>
	/// When no service is given, each collection gets its own new ImageSourceSelectionService
	/// backed by a new RankingService.
	/// </summary>
	public ImageResourceCollection(ICollection<ImageSource> containedItem): this(containedItem, new ImageSourceSelectionService(new RankingService()))
	{}

	#endregion

	#region Implementation of IContainer<ICollection<ImageSource>> & IImageResourceCollection

	ICollection<ImageSource> IContainer<ICollection<ImageSource>>.ContainedItem => ContainedItem;

	#endregion

	#region Protected members

	protected virtual ICollection<ImageSource> ContainedItem { get; }

	#endregion

	#region Implementation of IEnumerable<IImageResource>

	IEnumerator<IImageResource> IEnumerable<IImageResource>.GetEnumerator()
	{
		return GetEnumerator();
	}

	#endregion

	#region Implementation of IImageResourceCollection

	IImageResource IImageResourceCollection.GetPreferredImageResource(int width, int height, bool preferHeight)
	{
		return GetPreferredImageResource(width, height, preferHeight);
	}

	#endregion

	#region Protected members

	protected virtual IImageResource GetPreferredImageResource(int width, int height, bool preferHeight)
	{
		// The result is a fresh ImageResource around the chosen source, not one of the wrappers
		// already in this list, so comparing it by reference with list items finds no match; a
		// null selection yields null.
		var resource = ImageSourceSelectionService.SelectForWidthAndHeight(ContainedItem, (uint)width, (uint)height, preferHeight);
		if (resource == null)
			return null;

		return new ImageResource(resource);
	}

	#endregion
}
