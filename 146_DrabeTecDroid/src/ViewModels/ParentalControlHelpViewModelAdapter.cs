/*
 * Loads the advised minimum age once, when the adapter is built, and exposes it as live data for
 * the parental control help screen. The constructor checks its three dependencies and builds a
 * navigation handler from the navigation service. It then starts the asynchronous load. The load
 * reads settings from the parental control service, converts them to an item and posts that item's
 * minimum age. Because the constructor does not wait for the load, observers receive the age
 * later, and may subscribe before it arrives.
 */
using System;
using AndroidX.Lifecycle;
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Help;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModelServices;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Services.Navigation;

namespace DrabeTec.Droid.ViewModels
{
    public class ParentalControlHelpViewModelAdapter : ParentalControlHelpViewModel
    {
        private readonly IUINavigationService _NavigationService;

        protected virtual IConverter<Bellelin.TV.DomainModel.IParentalControlSettings, ParentalControlItem> ParentalControlSettingsConverter { get; }
        protected virtual IParentalControlService ParentalControlService { get; }

        protected virtual BaseViewModelNavigationHandler BaseViewModelNavigationHandler { get; private set; }

        private readonly SingleLiveEvent _CurrentAdvisedMinimumAge = new SingleLiveEvent();

        public ParentalControlHelpViewModelAdapter(IUINavigationService navigationService,
            IParentalControlService parentalControlService,
            IConverter<Bellelin.TV.DomainModel.IParentalControlSettings, ParentalControlItem> parentalControlSettingsConverter)
        {
            _NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            // The handler is kept in a property so ResetNavigationHandler can later replace it
            // with one built from the stored service.
            BaseViewModelNavigationHandler = this.InitNavigationHandler(navigationService);

            ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            ParentalControlSettingsConverter = parentalControlSettingsConverter ?? throw new ArgumentNullException(nameof(parentalControlSettingsConverter));

            // This is fire-and-forget: the constructor returns before the settings arrive, so
            // CurrentAdvisedMinimumAge may hold no value until the post below runs.
            LoadAdvisedMinimumAge();
        }

        private async void LoadAdvisedMinimumAge()
        {
            // Awaits the settings task without blocking the constructing thread; a null task, null
            // inner result or failed fetch gives null settings rather than an exception.
            Bellelin.TV.DomainModel.IParentalControlSettings parentalControlSettings = null;
            try
            {
                var settingsTask = ParentalControlService.GetParentalControlSettings();
                if (settingsTask != null)
                {
                    parentalControlSettings = (await settingsTask.ConfigureAwait(false))?.Result;
                }
            }
            catch (System.Exception)
            {
                parentalControlSettings = null;
            }

            // The converter is called even when the settings are null, so its handling of null
            // decides the result; a null item posts a null age. PostValue is used because
            // ConfigureAwait(false) can resume off the main thread.
            _CurrentAdvisedMinimumAge.PostValue(ParentalControlSettingsConverter.Convert(parentalControlSettings)?.MinimumAge);
        }

        public override void ResetNavigationHandler()
        {
            BaseViewModelNavigationHandler = this.InitNavigationHandler(_NavigationService);
        }

        public override LiveData CurrentAdvisedMinimumAge()
        {
            return _CurrentAdvisedMinimumAge;
        }
    }
}
