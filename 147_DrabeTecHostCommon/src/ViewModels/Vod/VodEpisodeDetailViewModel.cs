/*
 * Loads an episode's details in three steps. The episode id string is converted to a variant id,
 * that id's variant group is fetched, and then its variants are fetched and the first one with an
 * HD or SD video profile is picked. That variant goes to the view interactor, wrapped together
 * with its id and, when parental control is enabled locally, its metadata visibility. The last
 * requested id is kept, so a successful PIN unlock or CheckParentalControlStatus reloads the same
 * episode. Each failure shows an error screen and is logged against the screen name.
 */
using Bellelin.API.VODCatalog;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.VODCatalog.API;
using DrabeTec.Host.Common.Models.Vod;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Host.Common.ViewModels.Base;
using System.Linq;
using System.Threading.Tasks;

namespace DrabeTec.Host.Common.ViewModels.Vod
{
    public class VodEpisodeDetailViewModel : BaseVodViewModel, IVodEpisodeDetailViewModel, IBaseViewModel<IVodEpisodeDetailViewInteractor>
    {
        public VodEpisodeDetailViewModel(IExceptionReportingService exceptionReportingService,
                                         IConverter<string, IVODVariantId> iVodIdStringToIVodVariantIdConverter,
                                         IVODCatalogBrowseService vodCatalogBrowseService,
                                         IParentalControlManagingService parentalControlManagingService) : base(parentalControlManagingService)
        {
            _ExceptionReportingService = exceptionReportingService ?? throw new System.ArgumentNullException(nameof(exceptionReportingService));
            _IVodIdStringToIVodVariantIdConverter = iVodIdStringToIVodVariantIdConverter ?? throw new System.ArgumentNullException(nameof(iVodIdStringToIVodVariantIdConverter));
            _VodCatalogBrowseServices = vodCatalogBrowseService ?? throw new System.ArgumentNullException(nameof(vodCatalogBrowseService));
        }

        #region IVodEpisodeDetailViewModel, IBaseViewModel<IVodEpisodeDetailViewInteractor> implementation
        /// <summary>
        /// The interactor must be set before any load, because every load result and error is
        /// pushed through it.
        /// </summary>
        public void SetViewInteractor(IVodEpisodeDetailViewInteractor viewInteractor)
        {
            ViewInteractor = viewInteractor ?? throw new System.ArgumentNullException(nameof(viewInteractor));
        }

        /// <summary>
        /// The id is stored before loading, even when it is null, and the async load is not
        /// awaited.
        /// </summary>
        public void LoadEpisodeDetail(string episodeId)
        {
            _CurrentEpisodeId = episodeId;
            LoadEpisodeAsync(episodeId);
        }

        public void UnlockParentalBlock(string pin)
        {
            UnlockParentalBlockAsync(pin).ConfigureAwait(false);
        }
        
        /// <summary>
        /// Reloads with the stored id. If LoadEpisodeDetail has not been called yet, the id is null
        /// and LoadEpisodeAsync returns without doing anything.
        /// </summary>
        public void CheckParentalControlStatus()
        {
            LoadEpisodeDetail(_CurrentEpisodeId);
        }
        #endregion

        #region Implementation
        private async Task LoadEpisodeAsync(string episodeId)
        {
            if (episodeId == null)
            {
                return;
            }
            IVODVariantId vodId = _IVodIdStringToIVodVariantIdConverter.Convert(episodeId);
            var vodVariantGroupResult = await _VodCatalogBrowseServices.GetVODVariantGroup(vodId).ConfigureAwait(false);
            // The group counts as invalid when the call returned null, failed, or returned a group
            // whose Variants is null or empty. A successful result with zero variants still goes
            // to HandleError, with whatever Error the result carries.
            bool isVODVariantGroupInvalid = vodVariantGroupResult == null || !vodVariantGroupResult.IsSuccessful ||
                                            (vodVariantGroupResult?.Result == null || !(vodVariantGroupResult?.Result?.Variants?.Any() == true));

            if (isVODVariantGroupInvalid == true)
            {
                HandleError(vodVariantGroupResult?.Error, nameof(LoadEpisodeAsync));
                return;
            }

            // Only reached when Variants has at least one entry, so it is never null here.
            var result = await _VodCatalogBrowseServices.GetVODVariants(vodVariantGroupResult?.Result?.Variants).ConfigureAwait(false);

            if ((result == null) || (result.IsSuccessful == false))
            {
                HandleError(result?.Error, nameof(LoadEpisodeAsync));
                return;
            }

            VODMetadataVisibility vodVariantVisibility = null;

            // For example, given a variant with null VideoProfiles and then one with a single SD
            // profile, the second is picked. Variants with no HD or SD profile are skipped.
            var vod = result.Result.FirstOrDefault(vodVariant => vodVariant?.VideoProfiles?.Any(videoProfile => videoProfile.Quality == VideoResolutionStandard.HD || videoProfile.Quality == VideoResolutionStandard.SD) == true);

            if (vod == null)
            {
                // When no variant has a usable profile, null is sent as the episode detail rather
                // than an error screen.
                ViewInteractor?.OnEpisodeDetailLoaded(null);
            }
            else
            {
                // Metadata visibility is loaded only when parental control is enabled locally;
                // otherwise a null visibility is passed on.
                if (await RetrieveParentalControlStatus().ConfigureAwait(false))
                {
                    vodVariantVisibility = await LoadVodVariantsVisibility(vod).ConfigureAwait(false);
                }
                ViewInteractor?.OnEpisodeDetailLoaded(new VODVariantExtended(vod, vodId, vodVariantVisibility));
            }
        }

        private Task<VODMetadataVisibility> LoadVodVariantsVisibility(IVODVariant vodVariant)
        {
            return ParentalControlManagingService.GetVodVariantMetadataVisibility(vodVariant);
        }

        private async Task UnlockParentalBlockAsync(string pin)
        {

            // A rejected PIN reports failure and keeps the current details unchanged.
            if ((await DisableParentalControl(pin).ConfigureAwait(false)) == false)
            {
                ViewInteractor?.OnParentalUnlockCompleted(false);
            }
            else
            {
                // The reload is not awaited, so OnParentalUnlockCompleted(true) can reach the
                // interactor before the reloaded details do.
                LoadEpisodeDetail(_CurrentEpisodeId);
                ViewInteractor?.OnParentalUnlockCompleted(true);
            }
        }

        /// <summary>
        /// Change notifications from the base class do nothing here. Details refresh only through
        /// CheckParentalControlStatus or a successful unlock.
        /// </summary>
        protected override void UpdateParentalControlStatus() { }

        private void HandleError(Bellelin.API.Error error, string methodName)
        {
            ViewInteractor?.ShowErrorScreen(error);
            _ExceptionReportingService.LogCcError(error, ScreenName, methodName);
        }
        #endregion Implementation

        #region Variables
        private readonly IVODCatalogBrowseService _VodCatalogBrowseServices;
        private readonly IExceptionReportingService _ExceptionReportingService;
        private string _CurrentEpisodeId;

        private readonly IConverter<string, IVODVariantId> _IVodIdStringToIVodVariantIdConverter;
        #endregion Variables

        #region Propreties
        /// <summary>
        /// Uses fallback text when no interactor is attached, so error logs still carry a screen
        /// name.
        /// </summary>
        private string ScreenName => this.ViewInteractor?.ScreenName ?? "detached IVodEpisodeDetailViewModel view model";

        protected virtual IVodEpisodeDetailViewInteractor ViewInteractor { get; private set; }
        #endregion
    }
}
