/*
 * Obsolete event payload that carries a single settable TimeSpan, ClientDateTimeDelta.
 */
using System;

namespace Bellelin.TV.Services
{
    [Obsolete("2018/10/01: ")]
    public class ClientDateTimeDeltaRetrievedEventArgs : EventArgs
    {
        public TimeSpan ClientDateTimeDelta { get; set; }
    }
}
