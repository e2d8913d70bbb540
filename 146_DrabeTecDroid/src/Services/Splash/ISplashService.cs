/*
 * Splash-screen error channel: ShowError is paired with the ErrorRequested event carrying an
 * ErrorType.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using System;

namespace DrabeTec.Droid.Services.Splash
{
    public interface ISplashService
    {
        event Action<ErrorType> ErrorRequested;
        void ShowError(ErrorType errorType);
    }
}
