/*
 * Loads the episodes of one VOD category and passes them to an attached view, adding per-episode
 * parental-control visibility when it is looked up. A caller attaches the view with
 * SetViewInteractor and then calls LoadEpisodes. That call fetches segments, resolves the
 * category, fetches its variants, caches them keyed by id string, and pushes extended items to the
 * view. The cached list is reused when the base class signals a parental-control change, and a PIN
 * unlock reloads the last requested category. A failure at either lookup stops the load, shows an
 * error screen and is logged under the screen name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.API;
using Error = Bellelin.API.Error;
using Bellelin.API.VODCatalog;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;
using DrabeTec.Host.Common.Models.Vod;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;

namespace DrabeTec.Host.Common.ViewModels.Vod
{
    public class VodEpisodesViewModel : BaseVodViewModel, IVodEpisodesViewModel
    {
        protected virtual IVodEpisodesViewInteractor ViewInteractor { get; private set; }

        protected virtual IValueProvider<IEnumerable<Segment>> SegmentProvider { get; }

        private readonly IVODCatalogBrowseService _VodCatalogBrowseServices;
        private readonly IBrowseService _VodServices;
        private readonly IExceptionReportingService _ExceptionReportingService;
        private readonly IConverter<string, IVODVariantId> _IVODIdStringToIVodVariantIdConverter;

        /// <summary>
        /// Kept so that a successful PIN unlock can reload the same category.
        /// </summary>
        private string _CurrentCategoryId;
        /// <summary>
        /// Stays null until SetViewInteractor runs, and is used only as the logging context in
        /// HandleError.
        /// </summary>
        private string _ScreenName;
        /// <summary>
        /// A deferred query over a dictionary keyed by each variant's id string, so it is re-run
        /// each time it is enumerated. The visibility lookup and the extended-list build both read
        /// it in the same order.
        /// </summary>
        private IEnumerable<KeyValuePair<string, IVODVariant>> _VodVariantsList;

        public VodEpisodesViewModel(
            IBrowseService browseService,
            IValueProvider<IEnumerable<Segment>> segmentProvider,
            IExceptionReportingService exceptionReportingService,
            IConverter<string, IVODVariantId> ivodIdStringToIVodIdConverter,
            IVODCatalogBrowseService vodCatalogBrowseService,
            IParentalControlManagingService parentalControlManagingService
        ) : base(parentalControlManagingService)
        {
            _VodServices = browseService ?? throw new ArgumentNullException(nameof(browseService));
            SegmentProvider = segmentProvider ?? throw new ArgumentNullException(nameof(segmentProvider));
            _ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
            _IVODIdStringToIVodVariantIdConverter = ivodIdStringToIVodIdConverter ?? throw new ArgumentNullException(nameof(ivodIdStringToIVodIdConverter));
            _VodCatalogBrowseServices = vodCatalogBrowseService ?? throw new ArgumentNullException(nameof(vodCatalogBrowseService));
        }

        public virtual void SetViewInteractor(IVodEpisodesViewInteractor viewInteractor)
        {
            ViewInteractor = viewInteractor ?? throw new ArgumentNullException(nameof(viewInteractor));
            _ScreenName = ViewInteractor?.ScreenName ?? "detached IVodEpisodesViewModel view model";
        }

        public virtual void LoadEpisodes(string categoryId)
        {
            _CurrentCategoryId = categoryId;
            // The task is not awaited, so this returns before the episodes arrive and before any
            // error screen is shown.
            LoadEpisodesAsync(categoryId).ConfigureAwait(false);
        }

        public void UnlockParentalBlock(string pin)
        {
            // Not awaited; the outcome reaches the view through OnParentalUnlockCompleted.
            UnlockParentalBlockAsync(pin).ConfigureAwait(false);
        }


        protected override void UpdateParentalControlStatus()
        {
            // Passing false skips the status check, so visibility is recomputed for the cached
            // variants whatever the status is; the returned task is not awaited.
            LoadEpisodesListToUi(false, _VodVariantsList);
        }

        private async Task LoadEpisodesAsync(string categoryId)
        {
            var segments = await SegmentProvider.GetValue().ConfigureAwait(false);
            var resultCategory = await _VodServices.GetCategory(categoryId, segments).ConfigureAwait(false);
            if (!resultCategory.IsSuccessful)
            {
                HandleError(resultCategory.Error, nameof(LoadEpisodesAsync) + ": " + nameof(_VodServices.GetCategory));
                return;
            }

            var result = await _VodCatalogBrowseServices.GetVODVariantGroupsForCategory(resultCategory.Result, segments, null, 0, 0).ConfigureAwait(false);
            if (!result.IsSuccessful)
            {
                HandleError(result.Error, nameof(LoadEpisodesAsync) + ": " + nameof(_VodCatalogBrowseServices.GetVODVariantGroupsForCategory));
                return;
            }
            IEnumerable<IVODVariant> vodVariantsList = result?.Result;
            if (vodVariantsList != null)
            {
                // ToDictionary throws on a duplicate or null key, so each variant needs a distinct
                // non-null id string. These keys are later converted back into variant ids when
                // the extended items are built.
                _VodVariantsList = vodVariantsList
                  .ToDictionary(vodVariantItem => vodVariantItem.Id?.Id, vodVariantItem => vodVariantItem)
                  .Where(vodKV => vodKV.Value != null);
                LoadEpisodesListToUi(true, _VodVariantsList);

            }
        }
        private async Task LoadEpisodesListToUi( bool needToCheckParentalControl , IEnumerable<KeyValuePair<string, IVODVariant>> vodVariantsList){
            
            var localVodVariantsList = _VodVariantsList.Select(vodKV => vodKV.Value).ToList();
            VODMetadataVisibility[] vodVariantsVisibilityList = null;
            // On a fresh load, visibility is looked up only when RetrieveParentalControlStatus
            // returns true. Otherwise the array stays null and the items are built without
            // visibility.
            if (needToCheckParentalControl)
            {
                if (await RetrieveParentalControlStatus().ConfigureAwait(false))
                {
                    vodVariantsVisibilityList = await LoadVodVariantsVisibility(localVodVariantsList).ConfigureAwait(false);
                }
            }
            else
            {
                vodVariantsVisibilityList = await LoadVodVariantsVisibility(localVodVariantsList).ConfigureAwait(false);
            }

            ViewInteractor?.OnEpisodesLoaded(CreateVariantExtendedList(_VodVariantsList, vodVariantsVisibilityList));
        }


        private Task<VODMetadataVisibility[]> LoadVodVariantsVisibility(List<IVODVariant> vodVariantsList)
        {
            // Task.WhenAll returns its results in input order, so the i-th visibility belongs to
            // the i-th cached variant.
            return Task.WhenAll(vodVariantsList.Select(vodVariant =>
                 ParentalControlManagingService.GetVodVariantMetadataVisibility(vodVariant)
             ));
        }

        private List<IVODVariantExtended> CreateVariantExtendedList(IEnumerable<KeyValuePair<string, IVODVariant>> vodVariantsDict,
            VODMetadataVisibility[] visibilities = null)
        {
            if (visibilities == null)
            {
                return vodVariantsDict.Select(vodKV =>
                    (IVODVariantExtended)new VODVariantExtended(
                        vodKV.Value,
                        _IVODIdStringToIVodVariantIdConverter.Convert(vodKV.Key))
                ).ToList();
            }
            // The counter pairs each entry with the visibility at the same position. With three
            // variants, ToList enumerates once and the entries take visibilities[0], [1] and [2]
            // in turn.
            var index = 0;
            return vodVariantsDict.Select(vodKV =>
                (IVODVariantExtended)new VODVariantExtended(
                        vodKV.Value,
                        _IVODIdStringToIVodVariantIdConverter.Convert(vodKV.Key),
                        visibilities[index++])
            ).ToList(); ;
        }


        private async Task UnlockParentalBlockAsync(string pin)
        {
            var isUnlocked = await DisableParentalControl(pin).ConfigureAwait(false);
            if (!isUnlocked)
            {
                ViewInteractor?.OnParentalUnlockCompleted(false);
                return;
            }
           // The reload is not awaited, so success is reported before the refreshed list reaches
           // the view.
           LoadEpisodes(_CurrentCategoryId);
           ViewInteractor?.OnParentalUnlockCompleted(true);
        }


        /// <summary>
        /// The label reads, for example, "LoadEpisodesAsync: GetCategory". The error screen appears
        /// only when a view is attached, but the error is logged in every case.
        /// </summary>
        private void HandleError(Error error, string methodName)
        {
            ViewInteractor?.ShowErrorScreen(error);
            _ExceptionReportingService.LogCcError(error, _ScreenName, methodName);
        }
    }
}
