using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using System;

namespace Bellelin.TV.DomainModelServices.Converters
{
    /// <summary>
    /// Maps a data-model content item (as search results hold them) to its domain form: an airing
    /// goes through the airing converter, a VOD through the VOD converter.
    /// </summary>
    public class ContentItemConverter : IConverter<DataModel.IContentItem, DomainModel.IContentItem>
    {
        public ContentItemConverter(
            IConverter<IAiringDataModel, DomainModel.IAiring> airingConverter,
            IConverter<IVODDataModel, DomainModel.IVOD> vodConverter)
        {
            this.AiringConverter = airingConverter ?? throw new ArgumentNullException(nameof(airingConverter));
            this.VODConverter = vodConverter ?? throw new ArgumentNullException(nameof(vodConverter));
        }

        protected virtual IConverter<IAiringDataModel, DomainModel.IAiring> AiringConverter { get; }
        protected virtual IConverter<IVODDataModel, DomainModel.IVOD> VODConverter { get; }

        DomainModel.IContentItem IConverter<DataModel.IContentItem, DomainModel.IContentItem>.Convert(DataModel.IContentItem source)
        {
            switch (source)
            {
                case IAiringDataModel airing:
                    return this.AiringConverter.Convert(airing);
                case IVODDataModel vod:
                    return this.VODConverter.Convert(vod);
                default:
                    // A null source, or a kind of content neither converter knows, gives null.
                    return null;
            }
        }
    }
}
