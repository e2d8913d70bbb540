#region using

using System;
using Bellelin.TV.DomainModel;

#endregion

namespace Bellelin.TV.DomainModelServices
{
	/// <summary>
	/// Represents the event arguments for the <see cref="IContentService.LastViewedPositionChanged" /> event.
	/// </summary>
	public class LastViewedPositionChangedEventArgs : EventArgs
	{
		#region Properties

		/// <summary>
		/// The media asset type of the media asset of which the last viewed position changed.
		/// </summary>
		public readonly StreamType AssetType;

		/// <summary>
		/// The identifier of the media asset of which the last viewed position changed.
		/// </summary>
		public readonly string Id;

		/// <summary>
		/// The new last viewed position of the media asset.
		/// </summary>
		public readonly TimeSpan? NewViewedPosition;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes an instance of the <see cref="LastViewedPositionChangedEventArgs" /> class with the supplied identifier.
		/// </summary>
		/// <param name="assetType">The media asset type of the media asset of which the last viewed position changed.</param>
		/// <param name="id">The identifier of the media asset of which the last viewed position changed.</param>
		/// <param name="newViewedPosition">The new last viewed position of the media asset.</param>
		public LastViewedPositionChangedEventArgs(StreamType assetType, string id, TimeSpan? newViewedPosition)
		{
			// A null asset type or id is rejected when the event is created, so handlers can read
			// both without a null check.
			AssetType = assetType ?? throw new ArgumentNullException(nameof(assetType));
			Id = id ?? throw new ArgumentNullException(nameof(id));
			// A null position is rejected as well, so NewViewedPosition always holds a value even
			// though its type is nullable.
			if (newViewedPosition == null)
			{
				throw new ArgumentNullException(nameof(newViewedPosition));
			}

			// The value is unwrapped here because the null check above has already run.
			NewViewedPosition = (TimeSpan)newViewedPosition;
		}

		#endregion
	}
}
