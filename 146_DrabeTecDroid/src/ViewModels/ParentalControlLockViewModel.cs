/*
 * Checks a PIN entered on the lock screen against the stored parental control settings and reports
 * the outcome through a success event and an error event.
 */
using System;
using System.Threading.Tasks;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Lock;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Bellelin.TV.DomainModelServices;

namespace DrabeTec.Droid.ViewModels
{
    public class ParentalControlLockViewModel : Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Lock.ParentalControlLockViewModel
    {
        protected virtual IParentalControlService _parentalControlService { get; }
        private readonly SingleLiveEvent _error = new SingleLiveEvent();
        private readonly SingleLiveEvent _enterPinSuccess = new SingleLiveEvent();

        public ParentalControlLockViewModel(IParentalControlService parentalControlService)
        {
            _parentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
        }

        public override SingleLiveEvent Error()
        {
            return _error;
        }

        public override SingleLiveEvent EnterPinSuccess()
        {
            return _enterPinSuccess;
        }

        protected override void SubmitPin(string pin)
        {
            // The task is discarded, so SubmitPin returns at once and the outcome arrives later
            // through the two events.
            _ = _SubmitPin(pin);
        }

        private async Task _SubmitPin(string pin)
        {
            // If the task has no result or no settings, the left side is null and matches only a
            // null pin. For example, stored "1234" and entered "1243" take the else branch.
            if ((await _parentalControlService.GetParentalControlSettings().ConfigureAwait(false))?.Result?.PIN == pin)
            {
                _enterPinSuccess.PostValue(true);
            }
            else
            {
                // On a rejection both events fire, so observers of either one learn of it.
                _enterPinSuccess.PostValue(false);
                _error.PostValue(ErrorType.PinInvalid);
            }
        }
    }
}
