/*
 * Handles the two answers on the terms-and-conditions screen: agreeing stores acceptance in
 * preferences and opens home, and disagreeing opens the explanation screen.
 */
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Terms;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;
using DrabeTec.Droid.Services.Navigation;
using Bellelin.Core.InversionOfControl;
using System;

namespace DrabeTec.Droid.ViewModels
{
    public class TermsAndConditionsViewModelImpl : TermsAndConditionsViewModel
    {
        private readonly INavigationService _NavigationService;

        public TermsAndConditionsViewModelImpl(IIoCService ioc)
        {
            // Resolved once from the container; a null resolution throws NullReferenceException
            // naming the service, rather than failing later on the first navigation.
            _NavigationService = ioc.ResolveToInstance<INavigationService>() ??
                                     throw new NullReferenceException($"Resolved instance of {nameof(INavigationService)} is null");
        }

        public override void OnUserAgreesToTermsAndConditions()
        {
            // Acceptance is persisted before navigating home.
            PreferencesHelper.SetTermsAndConditionsAccepted(DrabeTecAndroidApplication.Instance.ApplicationContext);
            _NavigationService.StartActivityHome();
        }

        public override void OnUserDisagreesToTermsAndConditions()
        {
            _NavigationService.StartActivityTermsExplanation();
        }
    }
}
