/*
 * Loads the movies of one VOD catalog category and passes them, each paired with its
 * parental-control visibility, to a view interactor. StartLoadMovies records the category and
 * starts a background load. That load reads segments, fetches the category and then its variant
 * groups. A failed step goes to HandleError, which shows an error screen and logs the error.
 * Loaded variants are cached by id, so that UpdateParentalControlStatus and a successful PIN
 * unlock can show them again or reload them. SetViewInteractor should come first: before it,
 * results and errors reach no view and logs get a null screen name.
 */
using Bellelin.API;
using Error = Bellelin.API.Error;
using Bellelin.API.VODCatalog;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;
using DrabeTec.Host.Common.Models.Vod;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Host.Common.ViewModels.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace DrabeTec.Host.Common.ViewModels.Vod;

public class VodMoviesViewModel : BaseVodViewModel, IVodMoviesViewModel, IBaseViewModel<IVodMoviesViewInteractor>
{
    private string _ScreenName;

    private readonly IVODCatalogBrowseService _VodCatalogBrowseServices;

    private readonly IBrowseService _VodServices;

    /// <summary>
    /// Last category asked for; a successful PIN unlock reloads it.
    /// </summary>
    private string _CurrentCategoryId;

    private readonly IConverter<string, IVODVariantId> _IVODIdStringToIVodVariantIdConverter;

    private readonly IExceptionReportingService _ExceptionReportingService;

    /// <summary>
    /// Deferred query over a dictionary keyed by variant id string. It is enumerated again each
    /// time the list is shown, and stays null until a load succeeds.
    /// </summary>
    private IEnumerable<KeyValuePair<string, IVODVariant>> _VodVariantsList;

    protected virtual IVodMoviesViewInteractor ViewInteractor { get; private set; }

    protected virtual IValueProvider<IEnumerable<Segment>> SegmentProvider { get; }

    public VodMoviesViewModel(IBrowseService browseService, IValueProvider<IEnumerable<Segment>> segmentProvider, IExceptionReportingService exceptionReportingService, IConverter<string, IVODVariantId> ivodIdStringToIVodIdConverter, IVODCatalogBrowseService vodCatalogBrowseService, IParentalControlManagingService parentalControlManagingService)
        : base(parentalControlManagingService)
    {
        _VodServices = browseService ?? throw new ArgumentNullException("browseService");
        SegmentProvider = segmentProvider ?? throw new ArgumentNullException("segmentProvider");
        _ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException("exceptionReportingService");
        _IVODIdStringToIVodVariantIdConverter = ivodIdStringToIVodIdConverter ?? throw new ArgumentNullException("ivodIdStringToIVodIdConverter");
        _VodCatalogBrowseServices = vodCatalogBrowseService ?? throw new ArgumentNullException("vodCatalogBrowseService");
    }

    public void SetViewInteractor(IVodMoviesViewInteractor viewInteractor)
    {
        ViewInteractor = viewInteractor ?? throw new ArgumentNullException("viewInteractor");
        // The interactor is non-null here, so the fallback text is used only when its ScreenName
        // is null; the name labels every error log.
        _ScreenName = ViewInteractor?.ScreenName ?? "detached IVodMoviesViewModel view model";
    }

    void IVodMoviesViewModel.StartLoadMovies(string categoryId)
    {
        _CurrentCategoryId = categoryId;
        // The task is discarded, so this returns before the load finishes and the caller never
        // sees an exception raised inside it.
        LoadMoviesAsync(categoryId).ConfigureAwait(continueOnCapturedContext: false);
    }

    void IVodMoviesViewModel.StartUnlockParentalBlock(string pin)
    {
        UnlockParentalBlockAsync(pin).ConfigureAwait(continueOnCapturedContext: false);
    }

    protected override void UpdateParentalControlStatus()
    {
        // Redraws from the cached list with visibility always fetched, skipping the
        // parental-control status check.
        LoadEpisodesListToUi(needToCheckParentalControl: false, _VodVariantsList);
    }

    private async Task LoadMoviesAsync(string categoryId)
    {
        // The same segments feed both catalog calls below.
        IEnumerable<Segment> segments = await SegmentProvider.GetValue().ConfigureAwait(continueOnCapturedContext: false);
        IResult<ICategory> categoryResult = await _VodServices.GetCategory(categoryId, segments).ConfigureAwait(continueOnCapturedContext: false);
        if (!categoryResult.IsSuccessful)
        {
            HandleError(categoryResult.Error, "LoadMoviesAsync: GetCategory");
            return;
        }
        IResult<IEnumerable<IVODVariantGroup>> variantGroupsResult = await _VodCatalogBrowseServices.GetVODVariantGroupsForCategory(categoryResult.Result, segments).ConfigureAwait(continueOnCapturedContext: false);
        if (!variantGroupsResult.IsSuccessful)
        {
            HandleError(variantGroupsResult.Error, "LoadEpisodesAsync: GetVODVariantGroupsForCategory");
            return;
        }
        // Each variant group (one a movie of the category) is shown, as the episodes screen does; a
        // null result leaves the screen unchanged with no error shown.
        IEnumerable<IVODVariant> episodes = variantGroupsResult?.Result;
        if (episodes != null)
        {
            // A null or repeated variant id makes ToDictionary throw, which ends the load before
            // anything is shown.
            _VodVariantsList = episodes.ToDictionary((IVODVariant vodVariantItem) => vodVariantItem.Id?.Id, (IVODVariant vodVariantItem) => vodVariantItem).Where((KeyValuePair<string, IVODVariant> vodKV) => vodKV.Value != null);
            LoadEpisodesListToUi(needToCheckParentalControl: true, _VodVariantsList);
        }
    }

    private async Task LoadEpisodesListToUi(bool needToCheckParentalControl, IEnumerable<KeyValuePair<string, IVODVariant>> vodVariantsList)
    {
        // Works on the cached field; the order of this list decides which visibility belongs to
        // which movie.
        List<IVODVariant> localVodVariantsList = _VodVariantsList.Select((KeyValuePair<string, IVODVariant> vodKV) => vodKV.Value).ToList();
        VODMetadataVisibility[] vodVariantsVisibilityList = null;
        if (needToCheckParentalControl)
        {
            // If the status check returns false, visibilities stay null and the movies are shown
            // without them.
            if (await RetrieveParentalControlStatus().ConfigureAwait(continueOnCapturedContext: false))
            {
                vodVariantsVisibilityList = await LoadVodVariantsVisibility(localVodVariantsList).ConfigureAwait(continueOnCapturedContext: false);
            }
        }
        else
        {
            vodVariantsVisibilityList = await LoadVodVariantsVisibility(localVodVariantsList).ConfigureAwait(continueOnCapturedContext: false);
        }
        ViewInteractor?.OnMoviesLoaded(CreateVariantExtendedList(_VodVariantsList, vodVariantsVisibilityList));
    }

    private Task<VODMetadataVisibility[]> LoadVodVariantsVisibility(List<IVODVariant> vodVariantsList)
    {
        // Requests run concurrently; WhenAll returns results in input order, so element i is the
        // visibility of variant i.
        return Task.WhenAll(vodVariantsList.Select((IVODVariant vodVariant) => ParentalControlManagingService.GetVodVariantMetadataVisibility(vodVariant)));
    }

    private List<IVODVariantExtended> CreateVariantExtendedList(IEnumerable<KeyValuePair<string, IVODVariant>> vodVariantsDict, VODMetadataVisibility[] visibilities = null)
    {
        if (visibilities == null)
        {
            // Each key string is converted back into a variant id for the extended item.
            return vodVariantsDict.Select((KeyValuePair<string, IVODVariant> vodKV) => (IVODVariantExtended)new VODVariantExtended(vodKV.Value, _IVODIdStringToIVodVariantIdConverter.Convert(vodKV.Key))).ToList();
        }
        // Visibilities are matched by position: for movies A, B and C the counter hands out
        // elements 0, 1 and 2. ToList runs the query at once, so the counter serves only this
        // call.
        int index = 0;
        return vodVariantsDict.Select((KeyValuePair<string, IVODVariant> vodKV) => (IVODVariantExtended)new VODVariantExtended(vodKV.Value, _IVODIdStringToIVodVariantIdConverter.Convert(vodKV.Key), visibilities[index++])).ToList();
    }

    private async Task UnlockParentalBlockAsync(string pin)
    {
        if (!await DisableParentalControl(pin).ConfigureAwait(continueOnCapturedContext: false))
        {
            // A rejected PIN leaves the shown list as it is.
            ViewInteractor?.OnParentalUnlockCompleted(wasSuccessful: false);
        }
        else
        {
            ((IVodMoviesViewModel)this).StartLoadMovies(_CurrentCategoryId);
            // Success is reported right after the reload starts, before the movies arrive.
            ViewInteractor?.OnParentalUnlockCompleted(wasSuccessful: true);
        }
    }

    private void HandleError(Error error, string methodName)
    {
        ViewInteractor?.ShowErrorScreen(error);
        // The method label identifies the failing step in the log.
        _ExceptionReportingService.LogCcError(error, _ScreenName, methodName);
    }
}
