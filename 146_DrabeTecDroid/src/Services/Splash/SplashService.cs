/*
 * Relays a requested error type to subscribers of ErrorRequested; with no subscriber the request
 * is dropped.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;

namespace DrabeTec.Droid.Services.Splash
{
    public class SplashService : ISplashService
    {
        public event Action<ErrorType> ErrorRequested;

        public void ShowError(ErrorType errorType)
        {
            ErrorRequested?.Invoke(errorType);
        }
    }
}
