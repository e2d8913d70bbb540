/*
 * Streaming session tied to an airing and its start time; the interface's IsCscSession flag is
 * read from the inherited IsCSCEnabled.
 */
using System;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class AiringStreamingSession : StreamingSession, IAiringStreamingSession
    {
        #region Properties

        public IAiringDataModel Airing { get; set; }
        public DateTime? AiringStart { get; set; }

        bool IAiringStreamingSession.IsCscSession => IsCSCEnabled;

        #endregion
    }
}
