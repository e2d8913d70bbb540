/*
 * Converts a VOD metadata visibility record into the UI's visibility flags, once, in the
 * constructor. Each nullable Show flag maps to a ShouldShow flag that is false only when the
 * source is explicitly false. ShowSynopsis feeds ShouldShowDescription.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Vod;
using Bellelin.Core.Container;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Adapters
{
	/// <summary>
	/// Adapter class to map ccvm items to ui items.
	/// </summary>
	public class CCVMVodMetaVisibiltiyToUiVodMetaVisibilityAdapter : VodMetadataVisibility, IContainer<VODMetadataVisibility>, IDisposable
	{
		/// <param name="containedItem"></param>
		/// <exception cref="ArgumentNullException"></exception>
		public CCVMVodMetaVisibiltiyToUiVodMetaVisibilityAdapter(VODMetadataVisibility containedItem)
		{
			ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));
			// The != false test turns both true and null into true, so a missing flag means the
			// field is shown.
			ShouldShowActors = containedItem.ShowActors != false;
			ShouldShowDirectors = containedItem.ShowDirectors != false;
			ShouldShowDuration = containedItem.ShowDuration != false;
			ShouldShowGenre = containedItem.ShowGenre != false;
			ShouldShowImages = containedItem.ShowImages != false;
			ShouldShowPlot = containedItem.ShowPlot != false;
			ShouldShowStream = containedItem.ShowStream != false;
			ShouldShowTitle = containedItem.ShowTitle != false;
			ShouldShowDescription = containedItem.ShowSynopsis != false;
		}

		/// <inheritdoc cref="IContainer{T}.ContainedItem" />
		protected VODMetadataVisibility ContainedItem { get; }
		/// <summary>
		/// Exposes the protected record through the container interface.
		/// </summary>
		VODMetadataVisibility IContainer<VODMetadataVisibility>.ContainedItem => ContainedItem;

		#region Dispose pattern

		/// <inheritdoc />
		void IDisposable.Dispose()
		{
			// Forwards the interface call to the base class's public Dispose.
			base.Dispose();
		}

		#endregion
	}
}
