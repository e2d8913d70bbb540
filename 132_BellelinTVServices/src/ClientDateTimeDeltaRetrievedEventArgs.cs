/*
 * Event data carrying one TimeSpan offset; the class is marked obsolete, so any use draws a
 * compiler warning.
 */
using System;

namespace Bellelin.TV.Services
{
    [Obsolete("2018/10/01: Is to be part of the BTA.")]
    public class ClientDateTimeDeltaRetrievedEventArgs : EventArgs
    {
        public TimeSpan ClientDateTimeDelta
        {
            get;
            set;
        }
    }
}
