/*
 * Event data with a single settable RetryRequest flag, false by default, which handlers can change
 * for the raising code to read; the class is marked obsolete.
 */
using System;

namespace Bellelin.TV.Services
{
    [Obsolete("2018/10/01: ")]
    public class DeviceRegistrationRequiredEventArgs : EventArgs
    {
        private bool _RetryRequest;

        public bool RetryRequest
        {
            get
            {
                return _RetryRequest;
            }

            set
            {
                _RetryRequest = value;
            }
        }
    }
}
