/*
 * Changes the parental control PIN in two submissions: the first PIN entered is kept, and the
 * second must match it. A single PinResult object is mutated and posted through a single-fire
 * event after each step. The settings are fetched synchronously in the constructor, and the old
 * PIN authorises the save.
 */
using AndroidX.Lifecycle;
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin;
using Bellelin.TV.DomainModelServices;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using System;

namespace DrabeTec.Droid.ViewModels
{
    public class ChangePinViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin.ChangePinViewModel
    {
        private string _newPin;
        private BaseViewModelNavigationHandler _baseViewModelNavigationHandler;
        private readonly IUINavigationService _navigationService;
        private Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent _pinResultEvent { get; set; } = new Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent();
        protected virtual Bellelin.TV.DomainModel.IParentalControlSettings _parentalControlSettings { get; }
        protected virtual IParentalControlService _parentalControlService { get; }


        public ChangePinViewModel(IUINavigationService navigationService, IExceptionReportingService exceptionReportingService, IParentalControlService parentalControlService)
        {
            _baseViewModelNavigationHandler = this.InitNavigationHandler(navigationService ?? throw new ArgumentNullException(nameof(navigationService)));
            _navigationService = navigationService;
            _parentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            // Blocks the constructor until the settings task completes; SubmitPin later edits and
            // sends this same object.
            _parentalControlSettings = _parentalControlService.GetParentalControlSettings().Result?.Result;
        }

        public override void ResetNavigationHandler()
        {
            _baseViewModelNavigationHandler = this.InitNavigationHandler(_navigationService);
        }

        /// <summary>
        /// Starts with Confirmation false, which makes the next SubmitPin the first entry.
        /// </summary>
        private PinResult _pinResult { get; set; } = new PinResult(Java.Lang.Boolean.False, Java.Lang.Boolean.False, null);

        public override async void SubmitPin(string pin)
        {
            // Example: submitting 1234 stores it and asks for confirmation. A later 1234 saves,
            // while 1111 posts PinMismatch. Confirmation is never set back to false, so every
            // later call compares against the stored first PIN.
            if (!(bool)_pinResult.Confirmation)
            {
                _newPin = pin;
                _pinResult.Confirmation = Java.Lang.Boolean.True;
                _pinResultEvent.PostValue(_pinResult);
                return;
            }
            else if (pin == _newPin)
            {
                // The old PIN is kept both to authorise the change and to restore the settings
                // object if the save does not succeed.
                string currentPin = _parentalControlSettings.PIN;
                _parentalControlSettings.PIN = pin;
                // Success is posted only once the service has saved the PIN; a failed or refused
                // save keeps the current PIN and posts an error.
                bool saved;
                try
                {
                    saved = await _parentalControlService.SetParentalControlSettings(_parentalControlSettings, currentPin).ConfigureAwait(false);
                }
                catch (System.Exception)
                {
                    saved = false;
                }
                if (saved)
                {
                    _pinResult.PinChangeSuccess = Java.Lang.Boolean.True;
                }
                else
                {
                    _parentalControlSettings.PIN = currentPin;
                    _pinResult.Error = Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType.Generic;
                }
                _pinResultEvent.PostValue(_pinResult);
                return;
            }

            // Reached only when a confirmation does not match; _newPin stays as it was.
            _pinResult.Error = Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType.PinMismatch;
            _pinResultEvent.PostValue(_pinResult);
        }

        public override Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent PinResult()
        {
            return _pinResultEvent;
        }
    }
}
