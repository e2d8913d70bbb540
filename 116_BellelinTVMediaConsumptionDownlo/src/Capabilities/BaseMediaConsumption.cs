/*
 * Adapts the IMediaConsumption contract for subclasses. Each interface member is implemented
 * explicitly and passes its arguments unchanged to a protected abstract member of the same name.
 * Derived classes supply the behaviour, while callers reach it only through an IMediaConsumption
 * reference.
 */
using Bellelin.Player.API;
using Bellelin.TV.Media;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities
{
    public abstract class BaseMediaConsumption : IMediaConsumption
    {
        #region Abstract/Virtual Methods

        /// <summary>
        /// Subclasses get the token exactly as the caller passed it, including null when the caller
        /// relies on the interface's default.
        /// </summary>
        protected abstract Task CloseOpenedSession(MediaConsumptionSession mediaConsumptionSession, CancellationToken? cancellationToken);
        protected abstract Task<DateTime> GetPlayoutLimitDateAndTime(DownloadedMediaContent downloadedMediaContent, CancellationToken? cancellationToken);
        protected abstract Task<MediaConsumptionSession> OpenSessionForConsumption(DownloadedMediaContent downloadedMediaContent, IPlayer player, CancellationToken? cancellationToken);

        #endregion

        #region Concrete Methods

        Task IMediaConsumption.CloseOpenedSession(MediaConsumptionSession mediaConsumptionSession,
            CancellationToken? cancellationToken)
        {
            // The simple name binds to the protected abstract member, because an explicit
            // implementation cannot be called by name, so this call forwards rather than
            // recursing.
            return CloseOpenedSession(mediaConsumptionSession, cancellationToken);
        }

        Task<DateTime> IMediaConsumption.GetPlayoutLimitDateAndTime(DownloadedMediaContent downloadedMediaContent,
            CancellationToken? cancellationToken)
        {
            return GetPlayoutLimitDateAndTime(downloadedMediaContent, cancellationToken);
        }

        Task<MediaConsumptionSession> IMediaConsumption.OpenSessionForConsumption(DownloadedMediaContent downloadedMediaContent,
            IPlayer player,
            CancellationToken? cancellationToken)
        {
            return OpenSessionForConsumption(downloadedMediaContent, player, cancellationToken);
        }

        #endregion
    }
}
