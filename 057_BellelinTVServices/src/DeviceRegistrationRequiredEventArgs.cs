/*
 * Obsolete event payload holding a single RetryRequest flag, false until a handler sets it for the
 * raising code to read.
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
