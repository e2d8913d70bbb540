/*
 * Applies parental control on the domain side: it reads and writes settings through a data-level
 * service, converts between data and domain settings, and switches a shared status object obtained
 * from a value provider. Visibility for a program or VOD item combines three facts: the status is
 * enabled, the settings were read successfully and are enabled, and the item's rating reaches the
 * enforced rating. Metadata is hidden only when all three hold. Disable checks a PIN against the
 * stored settings, and a successful settings write also sets the status to match the written
 * Enabled flag. The overloads that take a settings task let callers supply one shared fetch.
 */
using System;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.Converters;
using Bellelin.TV.DomainModel.EnumTypes;
using Bellelin.TV.Services.ParentalControlService;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus;
using Bellelin.Core;

namespace Bellelin.TV.DomainModelServices {
    public class ParentalControlService : IParentalControlService {
        protected virtual Bellelin.TV.Services.ParentalControlService.IParentalControlService DataParentalControlService { get; }
        protected virtual IValueProvider<IParentalControlStatus> ParentalControlStatusProvider { get; }
        protected virtual IConverter<IGetParentalControlSettingsResult, IDomainModelResult<IParentalControlSettings>> DataParentalControlResultToDomainModelResultConverter { get; }
        protected virtual IConverter<IParentalControlSettings, DataModel.IParentalControlSettings> DomainToDataModelConverter { get; }

        /// <summary>
        /// The public constructor takes the result converter from
        /// ConverterFactory.ParentalControlConverter; the private one receives it explicitly and
        /// rejects any null dependency with ArgumentNullException.
        /// </summary>
        public ParentalControlService(Bellelin.TV.Services.ParentalControlService.IParentalControlService dataParentalControlService, IValueProvider<IParentalControlStatus> parentalControlStatusProvider, IConverter<DomainModel.IParentalControlSettings, DataModel.IParentalControlSettings> domainToDataModelConverter)
            : this(dataParentalControlService, parentalControlStatusProvider, ConverterFactory.ParentalControlConverter, domainToDataModelConverter) {
        }

        private ParentalControlService(Bellelin.TV.Services.ParentalControlService.IParentalControlService dataParentalControlService, IValueProvider<IParentalControlStatus> parentalControlStatusProvider, IConverter<IGetParentalControlSettingsResult, IDomainModelResult<IParentalControlSettings>> dataParentalControlResultToDomainModelResultConverter, IConverter<DomainModel.IParentalControlSettings, DataModel.IParentalControlSettings> domainToDataModelConverter) {
            DataParentalControlService = dataParentalControlService ?? throw new ArgumentNullException(nameof(dataParentalControlService));
            ParentalControlStatusProvider = parentalControlStatusProvider ?? throw new ArgumentNullException(nameof(parentalControlStatusProvider));
            DataParentalControlResultToDomainModelResultConverter = dataParentalControlResultToDomainModelResultConverter ?? throw new ArgumentNullException(nameof(dataParentalControlResultToDomainModelResultConverter));
            DomainToDataModelConverter = domainToDataModelConverter ?? throw new ArgumentNullException(nameof(domainToDataModelConverter));
        }

        /// <summary>
        /// Reads the stored settings and the status object, then compares the given PIN with the
        /// stored one using ordinal string equality. A match disables the status and returns true;
        /// a mismatch enables it and returns false.
        /// </summary>
        public async Task<bool> Disable(string pin) {
            IGetParentalControlSettingsResult parentalControlSetting = await DataParentalControlService.GetParentalControlSettings().ConfigureAwait(false);
            IParentalControlStatus parentalControlStatus = await ParentalControlStatusProvider.GetValue().ConfigureAwait(false);
            // A failed read returns false before the status is touched, even though the status
            // object was already fetched.
            if (parentalControlSetting.IsSuccess == false) {
                return false;
            }

            // When the settings object is missing, the left side is null, so the comparison fails
            // for any non-null pin.
            bool result = parentalControlSetting.ParentalControlSettings?.PIN == pin;
            if (result) {
                parentalControlStatus.Disable();
            }
            else {
                parentalControlStatus.Enable();
            }
            return result;
        }

        public async Task Enable() {
            IParentalControlStatus parentalControlStatus = await ParentalControlStatusProvider.GetValue().ConfigureAwait(false);
            parentalControlStatus.Enable();
        }

        /// <summary>
        /// Starts a fresh, uncached settings fetch on each call.
        /// </summary>
        public async Task<ProgramMetadataVisibility> GetMetadataVisibilityForProgram(IProgram program) => await GetMetadataVisibilityForProgram(program, GetParentalControlSettings()).ConfigureAwait(false);

        /// <summary>
        /// Returns null for a null program; otherwise it awaits the status and the supplied
        /// settings task.
        /// </summary>
        public async Task<ProgramMetadataVisibility> GetMetadataVisibilityForProgram(IProgram program, Task<IDomainModelResult<IParentalControlSettings>> getParentalControlSettingsTask) {
            
            if (program == null) {
                return null;
            }
            IParentalControlStatus parentalControlStatus = await ParentalControlStatusProvider.GetValue().ConfigureAwait(false);
            bool systemPcEnabled = parentalControlStatus.IsEnabled;
            var getParentalControlOperation = await getParentalControlSettingsTask.ConfigureAwait(false);
            var pcSettings = getParentalControlOperation.Result;
            // A null settings object makes everything visible, whatever the status is and whether
            // or not the read succeeded.
            if (pcSettings == null) {
                return new ProgramMetadataVisibility(true);
            }
            // A failed settings read counts as not set; without settings everything is shown.
            bool pcSettingsSet = getParentalControlOperation.IsSuccessful && pcSettings.Enabled;
            // An unrated program maps to 0 when unrated shows are allowed, so it never reaches a
            // positive threshold. Otherwise it maps to int.MaxValue, so it always reaches the
            // threshold.
            int showUnratedShows = program.ParentalRating?.Value ?? (pcSettings.ShowUnratedShows ? 0 : int.MaxValue);
            ParentalRating enforcedParentalRating = GetEnforcedParentalRating(program, pcSettings);
            int recordedProgramParentalRating = pcSettingsSet ? enforcedParentalRating.Value : int.MaxValue;
            // With set settings and an enforced rating of value 12, a program rated 16 gives 16 >=
            // 12, so a rating is required and, with the status enabled, metadata is hidden. A
            // program rated 6 gives 6 >= 12, which is false, so it stays visible. RatedAll never
            // requires a rating.
            bool parentalRatingRequired = enforcedParentalRating != ParentalRating.RatedAll && showUnratedShows >= recordedProgramParentalRating;
            var visibilities = new ProgramMetadataVisibility(!(systemPcEnabled && pcSettingsSet && parentalRatingRequired));
            // ShowTitles forces title, episode title, directors and actors back to shown after
            // construction, even for a restricted program.
            if (pcSettings.ShowTitles) {
                visibilities.ShowTitle = true;
                visibilities.ShowEpisodeTitle = true;
                visibilities.ShowDirectors = true;
                visibilities.ShowActors = true;
            }
            return visibilities;
        }

        public async Task<VODMetadataVisibility> GetMetadataVisibilityForVOD(IVOD vod) => await GetMetadataVisibilityForVOD(vod, GetParentalControlSettings()).ConfigureAwait(false); 
        
        /// <summary>
        /// Hook for subclasses to choose the rating per item; the default ignores the model and
        /// returns the settings' ProgramRating for programs and VOD alike.
        /// </summary>
        protected virtual ParentalRating GetEnforcedParentalRating(IBaseDomainModel model,IParentalControlSettings settings) => settings.ProgramRating;

        /// <summary>
        /// Makes the same decision as for programs, using the VOD item's rating; the ShowTitles
        /// override covers title, directors, actors and genre instead of episode title.
        /// </summary>
        public async Task<VODMetadataVisibility> GetMetadataVisibilityForVOD(IVOD vod,Task<IDomainModelResult<IParentalControlSettings>> getParentalControlSettingsTask) {
            if (vod == null) {
                return null;
            }
            IParentalControlStatus parentalControlStatus = await ParentalControlStatusProvider.GetValue().ConfigureAwait(false);
            bool systemPcEnabled = parentalControlStatus.IsEnabled;
            var getParentalControlOperation = await getParentalControlSettingsTask.ConfigureAwait(false);
            var pcSettings = getParentalControlOperation.Result;
            if (pcSettings == null) {
                return new VODMetadataVisibility(true);
            }
            bool pcSettingsSet = getParentalControlOperation.IsSuccessful && pcSettings.Enabled;
            int showUnratedShows = vod.ParentalRating?.Value ?? (pcSettings.ShowUnratedShows ? 0 : int.MaxValue);
            ParentalRating enforcedParentalRating = GetEnforcedParentalRating(vod, pcSettings);
            int recordedProgramParentalRating = pcSettingsSet ? enforcedParentalRating.Value : int.MaxValue;
            bool parentalRatingRequired = enforcedParentalRating != ParentalRating.RatedAll && showUnratedShows >= recordedProgramParentalRating;
            var visibilities = new VODMetadataVisibility(!(systemPcEnabled && pcSettingsSet && parentalRatingRequired));
            if (pcSettings.ShowTitles) {
                visibilities.ShowTitle = true;
                visibilities.ShowDirectors = true;
                visibilities.ShowActors = true;
                visibilities.ShowGenre = true;
            }
            return visibilities;
        }

        /// <summary>
        /// Each call queries the data service and converts the data result into a domain result
        /// with the injected converter.
        /// </summary>
        public async Task<IDomainModelResult<IParentalControlSettings>> GetParentalControlSettings() {
            IGetParentalControlSettingsResult dataResult = await DataParentalControlService.GetParentalControlSettings().ConfigureAwait(false);
            return DataParentalControlResultToDomainModelResultConverter.Convert(dataResult);
        }

        /// <summary>
        /// Null settings return false without calling the data service.
        /// </summary>
        public async Task<bool> SetParentalControlSettings(IParentalControlSettings settings, string currentPIN) {
            if (settings == null) {
                return false;
            }
            DataModel.IParentalControlSettings dataSetting = DomainToDataModelConverter.Convert(settings);
            ISetParentalControlSettingsResult res = await DataParentalControlService.SetParentalControlSettings(dataSetting, currentPIN).ConfigureAwait(false);
            // The status is switched only when the data result reports success, to Enable or
            // Disable according to the written Enabled flag.
            if(res.IsSuccess) {
                IParentalControlStatus parentalControlStatus = await ParentalControlStatusProvider.GetValue().ConfigureAwait(false);
                if(settings.Enabled) {
                    parentalControlStatus.Enable();
                }
                else {
                    parentalControlStatus.Disable();
                }
            }
            // The return value depends on Error being null, not on IsSuccess.
            return res.Error == null;
        }

        /// <summary>
        /// Reports the shared status object's flag, not the stored settings' Enabled value.
        /// </summary>
        public async Task<bool> GetStatus() {
            IParentalControlStatus parentalControlStatus = await ParentalControlStatusProvider.GetValue().ConfigureAwait(false);
            return parentalControlStatus.IsEnabled;
        }
    }
}
