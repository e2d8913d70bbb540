/*
 * Wraps another search service and leaves suggestion lookups unchanged. Each of the six search
 * variants first awaits the wrapped service, then passes its items and the same cancellation token
 * through UpdateSearchResult, inherited from SearchResultReplacer, and returns what that produces.
 * The explicit ISearchService members only forward to protected virtual overloads. A subclass can
 * therefore change one step without re-implementing the interface. All state is the wrapped
 * service plus the dependencies handed to the base class.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.SearchIntegration;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.DecoratorPattern;
using Bellelin.BTA;
using Bellelin.BTA.Model;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Subscription.API;
using Bellelin.TV.Search.API;
using Bellelin.DeviceManagement;
using Bellelin.Core.Conversion;
using Bellelin.TV.Model;
using Bellelin.TV.Application.Factories;
using ISearchService = Bellelin.TV.Search.API.ISearchService;

#endregion

namespace Bellelin.TV.Application.Services.Search
{
   /// <summary>
   /// Acts both as a search service and as its decorator. Code that needs the inner service can
   /// reach it through IDecorator without casting to this type.
   /// </summary>
   public class SearchServiceResultsReplacer : SearchResultReplacer, ISearchService, IDecorator<ISearchService>
   {
      #region Constructors

      /// <summary>
      /// Only searchService is kept here. Every other dependency goes unchanged to the base class,
      /// which uses them when results are updated.
      /// </summary>
      public SearchServiceResultsReplacer(ISearchService searchService, IAiringService airingService, IAiringSearchResultItemFactory airingSearchResultItemFactory, IVODDataAggregationFactory vodDataAggregationFactory, IRentService rentService, ICreditService creditService, IPackageService packageService, IValueProvider<ICustomer> customerProvider, IGlobalDataService btaGlobalDataService, IValueProvider<ISystemInformation> readOnlySystemInformationProvider, IValueProvider<NetworkConnectionType> networkConnectionTypeProvider, IConverter<Tuple<DeviceType, OSType>, DeviceTypeExternalId> deviceTypeAndOSTypeToDeviceTypeExternalIdConverter, IValueProvider<AccountIdentifier> accountIdentifierProvider, IValueProvider<ClientIdentifier> clientIdentifierProvider)
          : base (airingService, airingSearchResultItemFactory, vodDataAggregationFactory, rentService, creditService, packageService, customerProvider, btaGlobalDataService, readOnlySystemInformationProvider, networkConnectionTypeProvider, deviceTypeAndOSTypeToDeviceTypeExternalIdConverter, accountIdentifierProvider, clientIdentifierProvider)
       {
         // Every search and suggestion call goes through DecoratedObject, so a null here would
         // otherwise surface only at the first query. Throwing now ties the error to whoever built
         // the object.
         if (searchService == null)
            throw new ArgumentNullException (nameof (searchService));

         DecoratedObject = searchService;
      }
      #endregion

      #region ISearchService

      /// <summary>
      /// Assigned once in the constructor and getter-only afterwards. Being virtual, a subclass may
      /// return a different inner service, and every member below will follow it.
      /// </summary>
      protected virtual ISearchService DecoratedObject { get; }

      /// <summary>
      /// Suggestions skip UpdateSearchResult entirely. The wrapped service's task is returned as
      /// is, without an extra async state machine.
      /// </summary>
      protected virtual Task<IEnumerable<ISuggestion>> GetSuggestions (FreeText freeText, CancellationToken? cancellationToken)
      {
         return DecoratedObject.GetSuggestions (freeText, cancellationToken);
      }

      protected virtual async Task<IEnumerable<ISearchResultItem>> Search (ISuggestion suggestion, CancellationToken? cancellationToken)
      {
         // Two awaits in sequence: the inner search must finish before its items can be updated.
         // ConfigureAwait(false) keeps both continuations off any captured synchronization
         // context. The token reaches both stages, so either one can observe cancellation.
         IEnumerable<ISearchResultItem> searchResultItems = await DecoratedObject.Search (suggestion, cancellationToken).ConfigureAwait (false);
         return await UpdateSearchResult (searchResultItems, cancellationToken).ConfigureAwait (false);
      }

      protected virtual async Task<IEnumerable<ISearchResultItem>> Search (FreeText freeText, CancellationToken? cancellationToken)
      {
         IEnumerable<ISearchResultItem> searchResultItems = await DecoratedObject.Search (freeText, cancellationToken).ConfigureAwait (false);
         return await UpdateSearchResult (searchResultItems, cancellationToken).ConfigureAwait (false);
      }

      /// <summary>
      /// The token defaults to null here. A direct call from a subclass can omit it, and null is
      /// then passed on to both the inner service and UpdateSearchResult.
      /// </summary>
      protected virtual async Task<IEnumerable<ISearchResultItem>> SearchForUILanguage (FreeText freeText, Language uiLanguage, CancellationToken? cancellationToken = null)
      {
         IEnumerable<ISearchResultItem> searchResultItems = await DecoratedObject.SearchForUILanguage (freeText, uiLanguage, cancellationToken).ConfigureAwait (false);
         return await UpdateSearchResult (searchResultItems, cancellationToken).ConfigureAwait (false);
      }

      protected virtual async Task<IEnumerable<ISearchResultItem>> SearchExcludingUILanguage (FreeText freeText, Language uiLanguage, CancellationToken? cancellationToken = null)
      {
         IEnumerable<ISearchResultItem> searchResultItems = await DecoratedObject.SearchExcludingUILanguage (freeText, uiLanguage, cancellationToken).ConfigureAwait (false);
         return await UpdateSearchResult (searchResultItems, cancellationToken).ConfigureAwait (false);
      }

      /// <summary>
      /// Same two-stage shape as the free-text variant. The suggestion and uiLanguage go to the
      /// inner service untouched, and only the result list is post-processed.
      /// </summary>
      protected virtual async Task<IEnumerable<ISearchResultItem>> SearchForUILanguage (ISuggestion suggestion, Language uiLanguage, CancellationToken? cancellationToken = null)
      {
         IEnumerable<ISearchResultItem> searchResultItems = await DecoratedObject.SearchForUILanguage (suggestion, uiLanguage, cancellationToken).ConfigureAwait (false);
         return await UpdateSearchResult (searchResultItems, cancellationToken).ConfigureAwait (false);
      }

      protected virtual async Task<IEnumerable<ISearchResultItem>> SearchExcludingUILanguage (ISuggestion suggestion, Language uiLanguage, CancellationToken? cancellationToken = null)
      {
         IEnumerable<ISearchResultItem> searchResultItems = await DecoratedObject.SearchExcludingUILanguage (suggestion, uiLanguage, cancellationToken).ConfigureAwait (false);
         return await UpdateSearchResult (searchResultItems, cancellationToken).ConfigureAwait (false);
      }

      /// <summary>
      /// Returns the protected property instead of a separate field. Interface callers therefore
      /// see the same object, including any subclass override.
      /// </summary>
      ISearchService IDecorator<ISearchService>.DecoratedObject
      {
         get { return DecoratedObject; }
      }

      /// <summary>
      /// The explicit members cannot be called by their simple names inside the class. An
      /// unqualified call here therefore binds to the protected virtual overload and does not
      /// recurse into the interface member.
      /// </summary>
      Task<IEnumerable<ISuggestion>> ISearchService.GetSuggestions (FreeText freeText, CancellationToken? cancellationToken)
      {
         return GetSuggestions (freeText, cancellationToken);
      }

      Task<IEnumerable<ISearchResultItem>> ISearchService.Search (ISuggestion suggestion, CancellationToken? cancellationToken)
      {
         // Overload resolution on the argument type (ISuggestion versus FreeText) picks the
         // matching protected Search.
         return this.Search (suggestion, cancellationToken);
      }

      Task<IEnumerable<ISearchResultItem>> ISearchService.Search (FreeText freeText, CancellationToken? cancellationToken)
      {
         return this.Search (freeText, cancellationToken);
      }

      Task<IEnumerable<ISearchResultItem>> ISearchService.SearchForUILanguage (ISuggestion suggestion, Language uiLanguage, CancellationToken? cancellationToken)
      {
         return SearchForUILanguage (suggestion, uiLanguage, cancellationToken);
      }

      Task<IEnumerable<ISearchResultItem>> ISearchService.SearchExcludingUILanguage (ISuggestion suggestion, Language uiLanguage, CancellationToken? cancellationToken)
      {
         return SearchExcludingUILanguage (suggestion, uiLanguage, cancellationToken);
      }

      Task<IEnumerable<ISearchResultItem>> ISearchService.SearchForUILanguage (FreeText freeText, Language uiLanguage, CancellationToken? cancellationToken)
      {
         return SearchForUILanguage (freeText, uiLanguage, cancellationToken);
      }


      /// <summary>
      /// Last of the forwarding members. Together they cover every ISearchService member, so each
      /// one reaches its protected virtual counterpart.
      /// </summary>
      Task<IEnumerable<ISearchResultItem>> ISearchService.SearchExcludingUILanguage (FreeText freeText, Language uiLanguage, CancellationToken? cancellationToken)
      {
         return SearchExcludingUILanguage (freeText, uiLanguage, cancellationToken);
      }
      #endregion
   }
}
