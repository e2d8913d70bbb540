/*
 * Voice search contract: both overloads take the text as FreeText. The selector's type,
 * VoiceSearchSelector or VoicePlaySearchSelector, decides which overload is called.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Search.API
{
    public interface IVoiceSearchSelectorOrientedSearchService
    {
        Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, VoiceSearchSelector voiceSearchSelector, CancellationToken? cancellationToken = null);
        Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, VoicePlaySearchSelector voicePlaySearchSelector, CancellationToken? cancellationToken = null);
    }
}
