/*
 * Loads a VOD category and then its subcategories, both filtered by the segments from the segment
 * provider, and pushes each result to the view interactor. A failed step shows an error screen,
 * logs the error with the screen name and stops the chain. SetViewInteractor must be called before
 * LoadCategory, because ViewInteractor is used here without null checks.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Host.Common.ViewModels.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DrabeTec.Host.Common.ViewModels.Vod
{
    public class VodCategoriesViewModel : IVodCategoriesViewModel, IBaseViewModel<IVodCategoriesViewInteractor>
    {
        public VodCategoriesViewModel(IBrowseService browseService, 
                                      IValueProvider<IEnumerable<Segment>> segmentProvider, 
                                      IExceptionReportingService exceptionReportingService)
        {
            _vodServices = browseService ?? throw new ArgumentNullException(nameof(browseService));
            _exceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
            SegmentProvider = segmentProvider ?? throw new ArgumentNullException(nameof(segmentProvider));
        }

        public virtual void SetViewInteractor(IVodCategoriesViewInteractor viewInteractor)
        {
            ViewInteractor = viewInteractor ?? throw new ArgumentNullException(nameof(viewInteractor));
        }

        public virtual void LoadCategory(string categoryId)
        {
            // The returned task is not awaited, so the call returns at once and exceptions thrown
            // inside LoadCategoryAsync do not reach the caller.
            LoadCategoryAsync(categoryId).ConfigureAwait(false);
        }

        private async Task LoadCategoryAsync(string categoryId)
        {
            // Segments are fetched once and used for both service calls, so the category and its
            // subcategories are filtered by the same segments.
            var segments = await SegmentProvider.GetValue().ConfigureAwait(false);
            var category = await _vodServices.GetCategory(categoryId, segments).ConfigureAwait(false);

            if (category.IsSuccessful == false)
            {
                HandleError(category.Error, nameof(LoadCategoryAsync));
                return;
            }

            // The category is shown before its subcategories are requested. A failure at the
            // subcategory step therefore leaves the category displayed and also shows the error
            // screen.
            ViewInteractor.OnCurrentCategoryLoaded(category.Result);

            var subcategories = await _vodServices.GetSubCategories(category.Result, segments).ConfigureAwait(false);

            if (subcategories.IsSuccessful == false)
            {
                HandleError(subcategories.Error, nameof(LoadCategoryAsync));
                return;
            }

            // ToList turns the sequence into a list once, before it is handed to the view.
            ViewInteractor.OnSubCategoriesLoaded(subcategories.Result.ToList());
        }

        private void HandleError(Bellelin.API.Error error, string methodName)
        {
            ViewInteractor.ShowErrorScreen(error);
            _exceptionReportingService.LogCcError(error, ScreenName, methodName);
        }

        protected virtual IVodCategoriesViewInteractor ViewInteractor { get; private set; }

        protected virtual IValueProvider<IEnumerable<Segment>> SegmentProvider { get; private set; }

        /// <summary>
        /// Uses fallback text when no interactor is attached, so error logs always carry a screen
        /// name.
        /// </summary>
        protected virtual string ScreenName => this.ViewInteractor?.ScreenName ?? "detached IVodCategoriesViewInteractor view model";

        private readonly IBrowseService _vodServices;
        private readonly IExceptionReportingService _exceptionReportingService;
    }
}
