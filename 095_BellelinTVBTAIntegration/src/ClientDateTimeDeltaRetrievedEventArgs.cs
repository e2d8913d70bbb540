/*
 * Event data holding a settable client date-time delta as a TimeSpan; the type is marked obsolete.
 */
using Bellelin.BTA.Model;
using System;

namespace Bellelin.TV.BTAIntegration
{
    [Obsolete("2018/10/01: Use Bellelin.TV.BTABridge.ClientDateTimeDeltaRetrievedEventArgs instead.")]
    public class ClientDateTimeDeltaRetrievedEventArgs : EventArgs
    {
        public TimeSpan ClientDateTimeDelta { get; set; }
    }
}
