/*
 * A plain holder of a session's id and duration that meets the session interface, with no logic.
 */
using System;

namespace Bellelin.TV.DataModel.BTAModel
{
    [Obsolete("2018/10/01: Should be moved to BTAIntegration.")]
    public class MediaDeviceSession : Bellelin.Core.SessionManagement.ISession
    {
        #region ISession Members

        public string Id { get; set; }

        public TimeSpan Duration { get; set; }

        #endregion
    }
}
