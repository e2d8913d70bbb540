/*
 * Base for tile content that points at one media asset through an identifier of type
 * TMediaAssetTypeIdentifier; the protected constructor means only subclasses create it, and a null
 * identifier throws.
 */
namespace Bellelin.TV.BEPContentManagement.Model
{
    using System;
    using Bellelin.TV.Model;
    using Bellelin.TV.Model.BEP;

    public class IdentifiedMediaAssetTileContent<TMediaAssetTypeIdentifier> : ITileContent
    {
        protected IdentifiedMediaAssetTileContent(TMediaAssetTypeIdentifier mediaAssetIdentifier)
        {
            if (mediaAssetIdentifier is null)
            {
                throw new ArgumentNullException(nameof(mediaAssetIdentifier));
            }

            MediaAssetIdentifier = mediaAssetIdentifier;
        }

        public TMediaAssetTypeIdentifier MediaAssetIdentifier { get; }
    }
}
