/*
 * A settable session record pairing an identifier with a duration, implementing ISession.
 */
using Bellelin.Core.SessionManagement;
using System;

namespace Bellelin.TV.DataModel.BTAModel
{
    [Obsolete("2018/10/01: Should be moved to BTAIntegration.")]
    public class MediaDeviceSession : ISession
    {
        public String Id { get; set; }

        public TimeSpan Duration { get; set; }
    }
}
