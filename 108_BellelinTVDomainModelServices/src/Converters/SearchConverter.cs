/*
 * Turns a search-service result into a domain result that holds converted content items, or the
 * converted error when the search failed. A null source gives null. Each item and the error go
 * through the injected converters, so this class only chooses between the success shape and the
 * failure shape.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;
using System.Linq;
using ISearchResult = Bellelin.TV.Services.SearchService.ISearchResult;

namespace Bellelin.TV.DomainModelServices.Converters
{
    public class SearchConverter : IConverter<ISearchResult, IDomainModelResult<ICollection<IContentItem>>>
    {
        public SearchConverter(
            IConverter<DataModel.IContentItem, DomainModel.IContentItem> contentItemConverter,
            IConverter<DataModel.Error, Error> errorConverter)
        {
            this.ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
            this.ContentItemConverter = contentItemConverter ?? throw new System.ArgumentNullException(nameof(contentItemConverter));
        }

        protected virtual IConverter<DataModel.Error, Error> ErrorConverter { get; }
        protected virtual IConverter<DataModel.IContentItem, DomainModel.IContentItem> ContentItemConverter { get; }

        /// <summary>
        /// Explicit implementation, so it is reached only through an IConverter reference. For
        /// example, a successful result with three items yields a result wrapping a three-item
        /// list. A successful result with null Results yields one wrapping null.
        /// </summary>
        IDomainModelResult<ICollection<IContentItem>> IConverter<ISearchResult, IDomainModelResult<ICollection<IContentItem>>>.Convert(ISearchResult source)
        {
            IDomainModelResult<ICollection<IContentItem>> result = null;
            if (source != null)
            {
                if (source.IsSuccess)
                {
                    result = new DomainModelResult<ICollection<IContentItem>>(source.Results?.Select(x => this.ContentItemConverter.Convert(x))?.ToList()); // If null then results property will be null by design
                }
                else
                {
                    return new DomainModelResult<ICollection<IContentItem>>(this.ErrorConverter.Convert(source.Error));
                }
            }

            return result;
        }
    }
}
