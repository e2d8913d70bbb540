/*
 * Adapts the generic media-consumption base class to BEPMediaConsumption. It narrows the abstract
 * content and player arguments to their BEP and concrete player types, throwing ArgumentException
 * when they do not match. The returned task comes straight from the wrapped capability, so expiry
 * and null errors raised there surface unchanged.
 */
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model;
using Bellelin.Core.TypeSystem;
using Bellelin.Player.API;
using Bellelin.TV.Media;
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Capabilities
{
    public class MediaConsumptionCapabilityBridge<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest> : BaseMediaConsumption
        where TDownloadRequest : BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>
    {
        /// <summary>
        /// Shares the generic parameters of the wrapped capability, so both work on the same kind
        /// of download request.
        /// </summary>
        private readonly BEPMediaConsumption<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest> _BridgedMediaConsumptionCapability;

        internal MediaConsumptionCapabilityBridge(BEPMediaConsumption<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest> mediaConsumptionCapabilityToBridge)
        {
            _BridgedMediaConsumptionCapability = mediaConsumptionCapabilityToBridge ??
                                                 throw new ArgumentNullException(nameof(mediaConsumptionCapabilityToBridge));
        }

        /// <summary>
        /// Only BEP content carries the persist deadline that the wrapped method returns as the
        /// playout limit.
        /// </summary>
        protected override Task<DateTime> GetPlayoutLimitDateAndTime(DownloadedMediaContent downloadedMediaContent, CancellationToken? cancellationToken)
        {
            if (!downloadedMediaContent.IsOfNullable(out BEPDownloadedMediaContent bepDownloadedMediaContent))
            {
                throw new ArgumentException($"Argument {nameof(downloadedMediaContent)} is not of expected type {typeof(BEPDownloadedMediaContent).FullName}.", nameof(downloadedMediaContent));
            }

            return _BridgedMediaConsumptionCapability.GetPlayoutLimitDateAndTime(bepDownloadedMediaContent, cancellationToken);
        }

        /// <summary>
        /// Both arguments are checked before forwarding, content first, so a call with two wrong
        /// arguments reports the content.
        /// </summary>
        protected override Task<MediaConsumptionSession> OpenSessionForConsumption(DownloadedMediaContent downloadedMediaContent, Bellelin.Player.API.IPlayer player, CancellationToken? cancellationToken)
        {
            if (!downloadedMediaContent.IsOfNullable(out BEPDownloadedMediaContent bepDownloadedMediaContent))
            {
                throw new ArgumentException($"Argument {nameof(downloadedMediaContent)} is not of expected type {typeof(BEPDownloadedMediaContent).FullName}.", nameof(downloadedMediaContent));
            }

            // The concrete Player is required because the wrapped method reads its identifier and
            // subscribes to its media state.
            if (!player.IsOfNullable(out Bellelin.Player.Player castPlayer))
            {
                throw new ArgumentException($"Argument {nameof(player)} is not of expected type {typeof(Bellelin.Player.Player).FullName}.", nameof(player));
            }

            return _BridgedMediaConsumptionCapability.OpenSessionForConsumption(bepDownloadedMediaContent, castPlayer, cancellationToken);
        }

        /// <summary>
        /// The session is forwarded without a type check, since sessions are produced by the
        /// wrapped capability itself; it rejects null.
        /// </summary>
        protected override Task CloseOpenedSession(MediaConsumptionSession mediaConsumptionSession, CancellationToken? cancellationToken)
        {
            return _BridgedMediaConsumptionCapability.CloseOpenedSession(mediaConsumptionSession, cancellationToken);
        }
    }
}
