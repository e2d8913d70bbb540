/*
 * Shared base for the search-service decorators: it replaces the airings inside search results
 * with copies fetched one by one from an IAiringService. Each result that holds airings is rebuilt
 * through the factory, and the lookups run concurrently. The method returns once every lookup has
 * been handled.
 */
using Bellelin.Core.Container;
using Bellelin.Core.Identification;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Search.API;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bellelin.TV.SearchIntegration {
    public abstract class SearchResultAiringReplacer {
        public SearchResultAiringReplacer(IAiringService airingService, IAiringSearchResultItemFactory airingSearchResultItemFactory) {
            AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            AiringSearchResultItemFactory = airingSearchResultItemFactory ?? throw new ArgumentNullException(nameof(airingSearchResultItemFactory));
        }
        protected virtual IAiringService AiringService { get; }
        protected virtual IAiringSearchResultItemFactory AiringSearchResultItemFactory { get; }
        /// <summary>
        /// Null or empty input is returned as is. Items that are not airing containers keep their
        /// place and value in the returned list.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> UpdateAiringsInSearchResult(IEnumerable<ISearchResultItem> searchResults) {
            if (searchResults == null || searchResults.Count() == 0) {
                return searchResults;
            }
            var returnValue = searchResults.ToList();
            var updateEpgTasks = new List<Task>();
            for (int returnValueIndex = 0; returnValueIndex < returnValue.Count(); returnValueIndex++) {
                var searchResultItem = returnValue[returnValueIndex];
                if (searchResultItem is IContainer<IEnumerable<IAiring>> container) {
                    // The factory receives the same list that the continuations below write into,
                    // and it is called before any lookup has finished.
                    var airingList = container.ContainedItem.ToList();
                    returnValue[returnValueIndex] = AiringSearchResultItemFactory.Create(searchResultItem, airingList);
                    for (int airingListIndex = 0; airingListIndex < airingList.Count(); airingListIndex++) {
                        // Copies the index so each continuation writes its own slot; the for
                        // variable is shared across iterations and would otherwise be read at its
                        // final value.
                        var airingIndexCopy = airingListIndex;
                        var airing = airingList[airingListIndex];
                        updateEpgTasks.Add(
                           AiringService.GetAiring(airing.Id).ContinueWith(task => {
                               // Only a completed, successful lookup with a non-null airing
                               // replaces the entry; a faulted, cancelled or empty lookup leaves
                               // the original. Example: with three airings where the second lookup
                               // faults, the list ends as fetched, original, fetched.
                               if (task is { IsFaulted: false, IsCanceled: false, Result: not null } && task.Result.IsSuccessful && task.Result.Result != null) {
                                   airingList[airingIndexCopy] = task.Result.Result;
                               }
                           })
                        );
                    }
                }
            }
            // Awaits the continuations rather than the raw lookups, so every write into the airing
            // lists has finished before returning. With no containers the task list is empty and
            // this completes at once.
            await Task.WhenAll(updateEpgTasks).ConfigureAwait(false);
            return returnValue;
        }
    }
}
