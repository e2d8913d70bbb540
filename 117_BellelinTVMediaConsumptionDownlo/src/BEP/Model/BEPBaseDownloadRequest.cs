using Bellelin.Core;
using Bellelin.TV.Media;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Model;
using Bellelin.TV.Model.BEP;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model
{
    /// <summary>
    /// A bep base download request
    /// </summary>
    /// <typeparam name="TAssetIdentifier">The concrete type of the asset identifier</typeparam>
    /// <typeparam name="TDownloadRequestIdentifier">The concrete type of the download request identifier</typeparam>
    public abstract class BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier> : BaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>, IEquatable<BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>>
    {
        /// <summary>
        /// Creates a new <see cref="BEPBaseDownloadRequest{TAssetIdentifier,TDownloadRequestIdentifier}"/>
        /// </summary>
        /// <param name="assetIdentifier">The asset identifier</param>
        /// <param name="downloadRequestIdentifier">The download request identifier</param>
        /// <param name="accountIdentifier">The BEP account identifier</param>
        /// <param name="clientIdentifier">The BEP client identifier</param>
        /// <param name="videoStreamingConfigurations">The video streaming configurations to be handled</param>
        /// <param name="baseDownloadLocation">The base download location</param>
        public BEPBaseDownloadRequest(TAssetIdentifier assetIdentifier, TDownloadRequestIdentifier downloadRequestIdentifier, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier, IReadOnlyList<VideoStreamingConfiguration> videoStreamingConfigurations, System.IO.DirectoryInfo baseDownloadLocation)
            : base(assetIdentifier, downloadRequestIdentifier, accountIdentifier, clientIdentifier, videoStreamingConfigurations, baseDownloadLocation)
        {
        }

        /// <summary>
        /// Authorized once the request was accepted, that is once the back end granted its download
        /// and the request holds it; NotAuthorized in every other status.
        /// </summary>
        internal AuthorizationState AuthorizationState => GetAuthorizationState(GetCurrentStatus());

        /// <summary>
        /// Completes once the request is in the given authorization state, or once its status is
        /// final without being in it (a rejected, failed or cancelled request is never authorized,
        /// an accepted one stays authorized), so the wait cannot outlive the request. The token
        /// cancels the wait.
        /// </summary>
        internal async Task WaitForAuthorizationStateAsync(AuthorizationState authorizationState, CancellationToken cancellationToken)
        {
            bool IsReachedOrFinal(DownloadRequestStatus status) => GetAuthorizationState(status) == authorizationState || status != DownloadRequestStatus.Pending;

            if (IsReachedOrFinal(GetCurrentStatus()))
                return;

            var reached = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            using (Status.Subscribe(new StatusObserver(status => { if (IsReachedOrFinal(status)) reached.TrySetResult(true); }, () => reached.TrySetResult(true))))
            using (cancellationToken.Register(() => reached.TrySetCanceled(cancellationToken)))
            {
                // The status may have moved on between the first check and the subscription.
                if (IsReachedOrFinal(GetCurrentStatus()))
                    return;

                await reached.Task.ConfigureAwait(false);
            }
        }

        private static AuthorizationState GetAuthorizationState(DownloadRequestStatus status)
        {
            return status == DownloadRequestStatus.Accepted ? AuthorizationState.Authorized : AuthorizationState.NotAuthorized;
        }

        /// <summary>
        /// Passes each status on; a refused transition reported as an error does not end the wait.
        /// </summary>
        private sealed class StatusObserver : IObserver<DownloadRequestStatus>
        {
            private readonly Action<DownloadRequestStatus> _OnNext;
            private readonly Action _OnCompleted;

            public StatusObserver(Action<DownloadRequestStatus> onNext, Action onCompleted)
            {
                _OnNext = onNext;
                _OnCompleted = onCompleted;
            }

            public void OnNext(DownloadRequestStatus value) => _OnNext(value);

            public void OnError(Exception error) { }

            public void OnCompleted() => _OnCompleted();
        }

        /// <summary>
        /// Casts back to the BEP identifier types the constructor takes; equality compares through
        /// these typed views.
        /// </summary>
        internal BEPAccountIdentifier BEPAccountIdentifier => (BEPAccountIdentifier)AccountIdentifier;
        internal BEPClientIdentifier BEPClientIdentifier => (BEPClientIdentifier)ClientIdentifier;

        /// <summary>
        /// Determines whether the specified BEP base downloadrequest is equal to the current <see cref="BEPBaseDownloadRequest{TAssetIdentifier,TDownloadRequestIdentifier}"/>
        /// </summary>
        /// <param name="other">The BEP base downloadrequest to compare</param>
        /// <returns>True if equal false otherwise</returns>
        protected virtual bool Equals(BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier> other)
        {
            // A null argument, including a non-matching object cast with "as", is never equal.
            if (other is null) return false;

            var accountEqual = BEPAccountIdentifier.Equals(other.BEPAccountIdentifier);
            var clientEqual = BEPClientIdentifier.Equals(other.BEPClientIdentifier);
            var assetEqual = AssetIdentifier.Equals(other.AssetIdentifier);

            // Only the streaming and DRM protocol of each configuration take part in equality;
            // other members of a configuration are ignored. Tuple equality compares the values, so
            // Contains matches pairs wherever they sit in the list.
            List<Tuple<Media.Streaming.StreamingProtocol, Media.Protection.DrmProtocol>> configurationLeft = VideoStreamingConfigurations.Select(b => Tuple.Create(b.StreamingProtocol, b.DrmProtocol)).ToList();
            List<Tuple<Media.Streaming.StreamingProtocol, Media.Protection.DrmProtocol>> configurationRight = other.VideoStreamingConfigurations.Select(b => Tuple.Create(b.StreamingProtocol, b.DrmProtocol)).ToList();
            bool configurationsEqual = configurationLeft.All(configurationRight.Contains) && configurationRight.All(configurationLeft.Contains);

            // Ordinal, case-sensitive comparison of the full path, so paths that differ only in
            // letter case or a trailing separator count as different.
            bool downloadLocationEqual = BaseDownloadLocation.FullName.Equals(other.BaseDownloadLocation.FullName);

            return accountEqual && clientEqual && configurationsEqual && assetEqual && downloadLocationEqual;
        }

        /// <summary>
        /// Equals operator overloaded for <see cref="BEPBaseDownloadRequest{TAssetIdentifier,TDownloadRequestIdentifier}"/>
        /// </summary>
        /// <param name="one">The first <see cref="BEPBaseDownloadRequest{TAssetIdentifier,TDownloadRequestIdentifier}"/></param>
        /// <param name="other">The second <see cref="BEPBaseDownloadRequest{TAssetIdentifier,TDownloadRequestIdentifier}"/></param>
        /// <returns>True if equal false otherwise</returns>
        public static bool operator ==(BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier> one, BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier> other)
        {
            // Two null references are equal; a null left side is handled here so Equals is never
            // called on null.
            if (one is null)
                return other is null;

            // Dispatches to the protected virtual overload, so derived classes that override it
            // decide equality.
            return one.Equals(other);
        }

        /// <summary>
        /// NotEqual operator overloaded for <see cref="BEPBaseDownloadRequest{TAssetIdentifier,TDownloadRequestIdentifier}"/>
        /// </summary>
        /// <param name="one">The first <see cref="BEPBaseDownloadRequest{TAssetIdentifier,TDownloadRequestIdentifier}"/></param>
        /// <param name="other">The second <see cref="BEPBaseDownloadRequest{TAssetIdentifier,TDownloadRequestIdentifier}"/></param>
        /// <returns>True if not equal false otherwise</returns>
        public static bool operator !=(BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier> one, BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier> other)
        {
            // Defined through == so the two operators always give opposite results.
            return !(one == other);
        }

        /// <summary>
        /// Determines whether the specified BEP base downloadrequest is equal to the current <see cref="BEPBaseDownloadRequest{TAssetIdentifier,TDownloadRequestIdentifier}"/>
        /// </summary>
        /// <param name="obj">The BEP base downloadrequest to compare</param>
        /// <returns>True if equal false otherwise</returns>
        public override bool Equals(object obj)
        {
            // Any object that is not a BEPBaseDownloadRequest of the same type arguments becomes
            // null and compares unequal.
            return Equals(obj as BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>);
        }

        /// <summary>
        /// Gets the hashcode of <see cref="BEPBaseDownloadRequest{TAssetIdentifier,TDownloadRequestIdentifier}"/>
        /// </summary>
        /// <returns>The hashcode</returns>
        public override int GetHashCode()
        {
            // Two configurations whose hash codes are 7 and 3 produce the string "3;7" in either
            // listing order, so the joined string stays the same when the list is reordered.
            return this.GetValueBasedHashCode(
                                            AccountIdentifier.GetHashCode(),
                                            ClientIdentifier.GetHashCode(),
                                            AssetIdentifier.GetHashCode(),
                                            // order of `VideoStreamingConfigurations` elements may vary
                                            // since hash codes are based on element order,
                                            // sorting hash codes is necessary before calculating the combined hash code
                                            string.Join(";", VideoStreamingConfigurations.Select(b => Tuple.Create(b.StreamingProtocol, b.DrmProtocol).GetHashCode()).Distinct().OrderBy(h => h).ToList()),
                                            BaseDownloadLocation.FullName.GetHashCode());
        }

        /// <summary>
        /// Forwards to the protected virtual overload so comparisons made through IEquatable also
        /// use derived overrides.
        /// </summary>
        bool IEquatable<BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>>.Equals(BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier> other)
        {
            return Equals(other);
        }
    }
}
