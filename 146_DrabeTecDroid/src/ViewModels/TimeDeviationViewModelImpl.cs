/*
 * Backs the time-deviation screen by keeping a navigation handler that can be rebuilt from the
 * stored service, and hands Retry to the application's time check.
 */
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Timedeviation;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Services.Navigation;

namespace DrabeTec.Droid.ViewModels
{
    public class TimeDeviationViewModelImpl : TimeDeviationViewModel
    {
        private readonly IUINavigationService _navigationService;
        private BaseViewModelNavigationHandler? _baseViewModelNavigationHandler;

        public TimeDeviationViewModelImpl(IUINavigationService navigationService)
        {
            // The handler returned by InitNavigationHandler is stored and replaced on each
            // ResetNavigationHandler call.
            _baseViewModelNavigationHandler = this.InitNavigationHandler(navigationService);
            _navigationService = navigationService;
        }

        public override void ResetNavigationHandler()
        {
            _baseViewModelNavigationHandler = this.InitNavigationHandler(_navigationService);
        }

        public override void Retry()
        {
            DrabeTecAndroidApplication.Instance.RetryTimeCheck();
        }
    }
}
