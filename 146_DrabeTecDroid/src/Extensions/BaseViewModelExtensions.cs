namespace DrabeTec.Droid.Extensions
{
    using Android.Content;
    using Bellelin.TV.Model;

    using DrabeTec.Droid.Services.Navigation;
    using DrabeTec.Droid.ViewModels;

    /// <summary>
    /// Contains extension methods for Android view models
    /// </summary>
    public static class BaseViewModelExtensions
    {
        /// <summary>
        /// Create a new <see cref="BaseViewModelNavigationHandler"/> for the given <paramref name="baseViewModel"/>
        /// </summary>
        /// <param name="baseViewModel">The view model to init to</param>
        /// <param name="navigationService">The <see cref="IUINavigationService"/> to use for navigation</param>
        /// <returns>Returns the new created <see cref="BaseViewModelNavigationHandler"/></returns>
        public static BaseViewModelNavigationHandler InitNavigationHandler(
            this Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel baseViewModel,
            IUINavigationService navigationService)
        {
            // Each view model request is passed on to the handler as is, so a new request on the
            // view model must also be added here for it to trigger navigation.
            return new BaseViewModelNavigationHandler(
                navigationService,
                baseViewModel.RequestLogin,
                baseViewModel.RequestAccountSelection,
                baseViewModel.RequestEnvironmentSelection,
                baseViewModel.RequestDeviceRemoval,
                baseViewModel.DeviceRegistrationError,
                baseViewModel.RequestForceUpdate,
                baseViewModel.RequestRecommendedUpdate,
                baseViewModel.RequestTimeDeviationErrorScreen,
                baseViewModel.RequestMigratedLineNumber,
                baseViewModel.RequestTailorMadeConsent);
        }
    }
}
