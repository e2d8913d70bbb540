/*
 * Loads the parental control settings, shows the lower of the program and VOD ratings as a minimum
 * age, and writes a chosen age back. Load fills the settings field that SetMinimumAge edits and
 * SubmitMimimumAge sends, so Load must run first. The two converters translate between the
 * service's ParentalRating and the UI's AdvisedMinimumAge, one for each direction.
 */
using System;
using System.Threading.Tasks;

using AndroidX.Lifecycle;

using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Agerestriction;

using Bellelin.Core.Conversion;

using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Services.Navigation;

namespace DrabeTec.Droid.ViewModels
{
    public class AgeRestrictionViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Agerestriction.AgeRestrictionViewModel
    {
        private readonly IUINavigationService _NavigationService;

        protected virtual IParentalControlService ParentalControlService { get; }

        protected virtual IConverter<ParentalRating, AdvisedMinimumAge> ParentalRatingConverter { get; }

        protected virtual IConverter<AdvisedMinimumAge, ParentalRating> AdvisedMinimumAgeConverter { get; }

        /// <summary>
        /// Observed by the UI through MinimumAge; PostValue is used so the value can be set from a
        /// thread other than the main one.
        /// </summary>
        private readonly MutableLiveData _MinimumAge = new MutableLiveData();

        public AgeRestrictionViewModel(IUINavigationService navigationService, IParentalControlService parentalControlService, IConverter<ParentalRating, AdvisedMinimumAge> parentalRatingConverter, IConverter<AdvisedMinimumAge, ParentalRating> advisedMinimumAgeConverter)
        {
            _NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            // Registers the navigation listeners for this view model; ResetNavigationHandler
            // repeats this with the stored service.
            this.InitNavigationHandler(navigationService);

            ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            ParentalRatingConverter = parentalRatingConverter ?? throw new ArgumentNullException(nameof(parentalRatingConverter));
            AdvisedMinimumAgeConverter = advisedMinimumAgeConverter ?? throw new ArgumentNullException(nameof(advisedMinimumAgeConverter));
        }

        public override void ResetNavigationHandler()
        {
            this.InitNavigationHandler(_NavigationService);
        }

        public override LiveData MinimumAge()
        {
            return _MinimumAge;
        }

        /// <summary>
        /// Only edits the in-memory settings: both ratings receive the same converted value, and
        /// nothing is saved until SubmitMimimumAge sends the settings.
        /// </summary>
        protected override void SetMinimumAge(AdvisedMinimumAge minimumAge)
        {
            _MinimumAge.PostValue(minimumAge);

            _ParentalControlSettings.ProgramRating = AdvisedMinimumAgeConverter.Convert(minimumAge);
            _ParentalControlSettings.VODRating = AdvisedMinimumAgeConverter.Convert(minimumAge);
        }

        /// <summary>
        /// Null until Load runs; SetMinimumAge and SubmitMimimumAge both use it without a check.
        /// </summary>
        private IParentalControlSettings _ParentalControlSettings;
        public override void Load()
        {
            // Blocks the caller until the service task completes, then unwraps the inner Result of
            // its value.
            _ParentalControlSettings = ParentalControlService.GetParentalControlSettings()?.Result?.Result;
            _ParentalControlSettings.Enabled = ParentalControlService.GetStatus().Result;
            // Example: a ProgramRating value of 12 and a VODRating value of 16 give 12, so
            // ProgramRating is shown. With equal values ProgramRating is chosen.
            var lowerRating = Math.Min(_ParentalControlSettings.ProgramRating.Value, _ParentalControlSettings.VODRating.Value);
            var ageToSet = _ParentalControlSettings.ProgramRating.Value == lowerRating ? _ParentalControlSettings.ProgramRating : _ParentalControlSettings.VODRating;
            _MinimumAge.PostValue(ParentalRatingConverter.Convert(ageToSet));
        }

        /// <summary>
        /// Sends the settings changed by SetMinimumAge and authorises with the PIN already stored
        /// in those settings; Load must have run first. A save that fails or throws shows an error.
        /// </summary>
        protected override async void SubmitMimimumAge()
        {
            try
            {
                if (!await ParentalControlService.SetParentalControlSettings(_ParentalControlSettings, _ParentalControlSettings.PIN).ConfigureAwait(false))
                {
                    ShowDialogError(ErrorType.Generic);
                }
            }
            catch (Exception ex)
            {
                ShowDialogError(ExceptionMapper.Map(ex));
            }
        }
    }
}
