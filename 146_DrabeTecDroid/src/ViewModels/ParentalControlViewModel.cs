/*
 * Backs the parental control settings screen. It loads whether control is active, the minimum age
 * and whether titles are censored, and it writes back changes to the enabled and censor flags.
 * Every read and write goes through FetchParentalControlSettingsIfNeeded, which caches one
 * settings task, so all callers share one settings object. Setters change that object in place
 * before saving it. A failed fetch clears the cache so the next call retries. Results are posted
 * with PostValue because the awaits resume off the calling context.
 */
using System;
using System.Threading.Tasks;
using AndroidX.Lifecycle;
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using ParentalRating = Bellelin.TV.DomainModel.ParentalRating;

namespace DrabeTec.Droid.ViewModels
{
    public class ParentalControlViewModel : Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlViewModel
    {
        private readonly IUINavigationService _NavigationService;
        private Task<IParentalControlSettings> _ParentalControlSettingsTask;

        private readonly MutableLiveData _ParentalControlItem = new MutableLiveData();
        public override LiveData ParentalControlItem() => _ParentalControlItem;

        private readonly MutableLiveData _CensorTitlesEnabled = new MutableLiveData();
        public override LiveData CensorTitlesEnabled() => _CensorTitlesEnabled;

        protected virtual IConverter<ParentalRating, AdvisedMinimumAge> ParentalRatingConverter { get; }
        protected virtual IParentalControlManagingService ParentalControlManagingService { get; }

        public ParentalControlViewModel(
            IUINavigationService navigationService,
            IParentalControlManagingService parentalControlManagingService,
            IConverter<ParentalRating, AdvisedMinimumAge> parentalRatingConverter)
        {
            _NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            this.InitNavigationHandler(navigationService);

            ParentalControlManagingService = parentalControlManagingService ?? throw new ArgumentNullException(nameof(parentalControlManagingService));
            ParentalRatingConverter = parentalRatingConverter ?? throw new ArgumentNullException(nameof(parentalRatingConverter));
        }

        private Task<IParentalControlSettings> FetchParentalControlSettingsIfNeeded()
        {
            Task<IParentalControlSettings> returnValue;
            if ((returnValue = _ParentalControlSettingsTask) == null)
            {
                _ = FetchParentalControlSettings();
            }

            return returnValue;

            async Task FetchParentalControlSettings()
            {
                returnValue = _ParentalControlSettingsTask = ParentalControlManagingService.GetParentalControlSettings();
                try
                {
                    await _ParentalControlSettingsTask.ConfigureAwait(false);
                }
                catch (System.Exception)
                {
                    _ParentalControlSettingsTask = null;
                }
            }

        }

        public override void ResetNavigationHandler()
        {
            this.InitNavigationHandler(_NavigationService);
        }

        public override void LoadData()
        {
            // The second load reuses the cached task started by the first, so both read the same
            // settings object.
            LoadParentalControlEnabled();
            LoadCensorTitlesEnabled();
        }

        protected override void SetParentalControlEnabled(Java.Lang.Boolean isParentalControlEnabled)
        {
            // BooleanValue unwraps the Java boxed flag. The save task is discarded, so the setter
            // returns at once.
            _ = SetParentalControl(isParentalControlEnabled.BooleanValue());
        }

        private async Task SetParentalControl(bool isParentalControlEnabled)
        {
            var parentalControlSettings = await FetchParentalControlSettingsIfNeeded().ConfigureAwait(false);
            bool newValue = isParentalControlEnabled;

            // Saves only when the flag actually changes. The cached object is changed in place, so
            // later loads see the new value even before the save completes.
            if (parentalControlSettings != null && parentalControlSettings.Enabled != newValue)
            {
                parentalControlSettings.Enabled = newValue;
                await ParentalControlManagingService.SetParentalControlSettings(parentalControlSettings, parentalControlSettings.PIN).ConfigureAwait(false);
            }
        }

        protected override void LoadParentalControlEnabled()
        {
            // The item load is not awaited; its result reaches observers through
            // ParentalControlItem.
            LoadParentalControlItem();
        }

        private async Task LoadParentalControlItem()
        {
            var parentalControlSettings = await FetchParentalControlSettingsIfNeeded().ConfigureAwait(false);

            // Missing settings show as inactive, and the converter then receives a null rating.
            _ParentalControlItem.PostValue(new ParentalControlItem
            {
                Active = parentalControlSettings?.Enabled ?? false,
                MinimumAge = ParentalRatingConverter.Convert(parentalControlSettings?.ProgramRating)
            });
        }

        protected override void LoadCensorTitlesEnabled()
        {
            LoadCensorTitles();
        }

        private async Task LoadCensorTitles()
        {
            var parentalControlSettings = await FetchParentalControlSettingsIfNeeded().ConfigureAwait(false);

            // Censoring is the inverse of ShowTitles, and missing settings or a null ShowTitles
            // count as censored. ShowTitles true posts false; false or null posts true.
            _CensorTitlesEnabled.PostValue(parentalControlSettings?.ShowTitles != true);
        }

        protected override void SetCensorTitlesEnabled(Java.Lang.Boolean isCensorTitlesEnabled)
        {
            _ = SetCensorTitles(isCensorTitlesEnabled.BooleanValue());
        }

        private async Task SetCensorTitles(bool isCensorTitlesEnabled)
        {
            var parentalControlSettings = await FetchParentalControlSettingsIfNeeded().ConfigureAwait(false);

            if (parentalControlSettings is null) return;

            var oldValue = parentalControlSettings.ShowTitles;

            // Stores the inverse, so enabling censoring sets ShowTitles to false.
            parentalControlSettings.ShowTitles = !isCensorTitlesEnabled;

            //Call the update when the value is actually changed.
            if (parentalControlSettings.ShowTitles != oldValue)
            {
                // The save task is not awaited here, so this method can finish before the save
                // does.
                ParentalControlManagingService.SetParentalControlSettings(parentalControlSettings, parentalControlSettings.PIN);
            }
        }
    }
}
