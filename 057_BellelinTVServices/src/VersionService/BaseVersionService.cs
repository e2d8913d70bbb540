/*
 * Abstract version service for channels, airings and VODs: for each kind it offers a
 * current-version request and a changes-between-two-versions request. The public methods take no
 * session and forward to protected abstract overloads, passing the Session property as read at
 * call time, so subclasses implement only the session-aware versions. The nested result types
 * carry the fetched version or delta; each concrete type only narrows a shared base to one kind
 * and adds no state, and their internal constructors limit construction to this assembly.
 */
using Bellelin.Core.SessionManagement;
using Bellelin.TV.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bellelin.TV.Services.VersionService
{
    public abstract class BaseVersionService : Bellelin.TV.Services.BaseTVEverywhereService, IVersionServiceAsync
    {
        /// <summary>
        /// Backing field for the session passed to every abstract overload; it is not validated, so
        /// a null session is forwarded as is.
        /// </summary>
        private ISession _Session;

        public ISession Session
        {
            get
            {
                return _Session;
            }

            set
            {
                _Session = value;
            }
        }

        /// <summary>
        /// Each public method reads Session once, when called; changing Session while a returned
        /// task is running does not affect that request, since the value was already passed.
        /// </summary>
        public Task<IGetCurrentVersionOfChannelsCompletedEventArgs> GetCurrentVersionOfChannelsAsync()
        {
            return GetCurrentVersionOfChannelsAsync(Session);
        }

        public Task<IGetChangesOfChannelsBetweenTwoVersionsCompletedEventArgs> GetChangesOfChannelsBetweenTwoVersionsAsync(IVersion version1, IVersion version2)
        {
            return GetChangesOfChannelsBetweenTwoVersionsAsync(Session, version1, version2);
        }

        public Task<IGetCurrentVersionOfAiringsCompletedEventArgs> GetCurrentVersionOfAiringsAsync()
        {
            return GetCurrentVersionOfAiringsAsync(Session);
        }

        /// <summary>
        /// from, to and channels are passed through untouched; channels defaults to null, and what
        /// a null list means is left to the subclass.
        /// </summary>
        public Task<IGetChangesOfAiringsBetweenTwoVersionsCompletedEventArgs> GetChangesOfAiringsBetweenTwoVersionsAsync(IVersion version1, IVersion version2, DateTime from, DateTime to, List<IChannelDataModel> channels = null)
        {
            return GetChangesOfAiringsBetweenTwoVersionsAsync(Session, version1, version2, from, to, channels);
        }

        public Task<IGetCurrentVersionOfVODsCompletedEventArgs> GetCurrentVersionOfVODsAsync()
        {
            return GetCurrentVersionOfVODsAsync(Session);
        }

        public Task<IGetChangesOfVODsBetweenTwoVersionsCompletedEventArgs> GetChangesOfVODsBetweenTwoVersionsAsync(IVersion version1, IVersion version2)
        {
            return GetChangesOfVODsBetweenTwoVersionsAsync(Session, version1, version2);
        }

        public class GetChangesBetweenTwoVersionsCompletedEventArgs : BaseRequestCompletedEventArgs, IGetChangesBetweenTwoVersionsCompletedEventArgs
        {
            protected IVersionDelta _VersionDelta;
            /// <summary>
            /// Unlike the rental results, the delta is stored whatever requestSucceeded is,
            /// including false or null.
            /// </summary>
            internal GetChangesBetweenTwoVersionsCompletedEventArgs(Guid requestId, bool? requestSucceeded, IVersionDelta versionDelta, string responseContent, DataOrigin dataOrigin)
                : base(requestId, requestSucceeded, responseContent, dataOrigin)
            {
                _VersionDelta = versionDelta;
            }
            /// <summary>
            /// Virtual so a subclass can compute or replace the delta instead of returning the
            /// stored field.
            /// </summary>
            public virtual IVersionDelta VersionDelta { get { return _VersionDelta; } }
        }

        /// <summary>
        /// Marker subclass so airings results satisfy their own interface; construction simply
        /// forwards to the shared base.
        /// </summary>
        public class GetChangesOfAiringsBetweenTwoVersionsCompletedEventArgs : GetChangesBetweenTwoVersionsCompletedEventArgs, IGetChangesOfAiringsBetweenTwoVersionsCompletedEventArgs
        {
            internal GetChangesOfAiringsBetweenTwoVersionsCompletedEventArgs(Guid requestId, bool? requestSucceeded, IVersionDelta versionDelta, string responseContent, DataOrigin dataOrigin)
                : base(requestId, requestSucceeded, versionDelta, responseContent, dataOrigin)
            {
            }
        }
        
        /// <summary>
        /// Channels counterpart of the airings marker type, with the same forwarded constructor.
        /// </summary>
        public class GetChangesOfChannelsBetweenTwoVersionsCompletedEventArgs : GetChangesBetweenTwoVersionsCompletedEventArgs, IGetChangesOfChannelsBetweenTwoVersionsCompletedEventArgs
        {
            internal GetChangesOfChannelsBetweenTwoVersionsCompletedEventArgs(Guid requestId, bool? requestSucceeded, IVersionDelta versionDelta, string responseContent, DataOrigin dataOrigin)
                : base(requestId, requestSucceeded, versionDelta, responseContent, dataOrigin)
            {
            }
        }

        /// <summary>
        /// VOD counterpart, likewise adding no state.
        /// </summary>
        public class GetChangesOfVODsBetweenTwoVersionsCompletedEventArgs : GetChangesBetweenTwoVersionsCompletedEventArgs, IGetChangesOfVODsBetweenTwoVersionsCompletedEventArgs
        {
            internal GetChangesOfVODsBetweenTwoVersionsCompletedEventArgs(Guid requestId, bool? requestSucceeded, IVersionDelta versionDelta, string responseContent, DataOrigin dataOrigin)
                : base(requestId, requestSucceeded, versionDelta, responseContent, dataOrigin)
            {
            }
        }

        /// <summary>
        /// Abstract, unlike the delta base, so only the per-kind subclasses below can be
        /// instantiated.
        /// </summary>
        public abstract class GetCurrentVersionCompletedEventArgs : BaseRequestCompletedEventArgs, IGetCurrentVersionCompletedEventArgs
        {
            protected IVersion _Version;
            /// <summary>
            /// The version is stored regardless of requestSucceeded, including false or null.
            /// </summary>
            internal GetCurrentVersionCompletedEventArgs(Guid requestId, bool? requestSucceeded, IVersion version, string responseContent, DataOrigin dataOrigin)
                : base(requestId, requestSucceeded, responseContent, dataOrigin)
            {
                this._Version = version;
            }
            public virtual IVersion Version { get { return _Version; } }
        }

        public class GetCurrentVersionOfAiringsCompletedEventArgs : GetCurrentVersionCompletedEventArgs, IGetCurrentVersionOfAiringsCompletedEventArgs
        {
            internal GetCurrentVersionOfAiringsCompletedEventArgs(Guid requestId, bool? requestSucceeded, IVersion version, string responseContent, DataOrigin dataOrigin)
                : base(requestId, requestSucceeded, version, responseContent, dataOrigin)
            {
            }
        }

        public class GetCurrentVersionOfChannelsCompletedEventArgs : GetCurrentVersionCompletedEventArgs, IGetCurrentVersionOfChannelsCompletedEventArgs
        {
            internal GetCurrentVersionOfChannelsCompletedEventArgs(Guid requestId, bool? requestSucceeded, IVersion version, string responseContent, DataOrigin dataOrigin)
                : base(requestId, requestSucceeded, version, responseContent, dataOrigin)
            {
            }
        }

        public class GetCurrentVersionOfVODsCompletedEventArgs : GetCurrentVersionCompletedEventArgs, IGetCurrentVersionOfVODsCompletedEventArgs
        {
            internal GetCurrentVersionOfVODsCompletedEventArgs(Guid requestId, bool? requestSucceeded, IVersion version, string responseContent, DataOrigin dataOrigin)
                : base(requestId, requestSucceeded, version, responseContent, dataOrigin)
            {
            }
        }

        /// <summary>
        /// The base constructor checks the language: Dutch, French, English or null pass, and
        /// anything else throws NotSupportedException.
        /// </summary>
        protected BaseVersionService(Selberio.Core.Language language)
            : base(language)
        {
        }

        /// <summary>
        /// The session these receive is whatever Session held at the public call.
        /// </summary>
        protected abstract Task<IGetCurrentVersionOfChannelsCompletedEventArgs> GetCurrentVersionOfChannelsAsync(ISession session);
        protected abstract Task<IGetChangesOfChannelsBetweenTwoVersionsCompletedEventArgs> GetChangesOfChannelsBetweenTwoVersionsAsync(ISession session, IVersion version1, IVersion version2);

        protected abstract Task<IGetCurrentVersionOfAiringsCompletedEventArgs> GetCurrentVersionOfAiringsAsync(ISession session);
        /// <summary>
        /// The null default for channels applies only when this overload is called directly without
        /// that argument, since the public method always passes its own value.
        /// </summary>
        protected abstract Task<IGetChangesOfAiringsBetweenTwoVersionsCompletedEventArgs> GetChangesOfAiringsBetweenTwoVersionsAsync(ISession session, IVersion version1, IVersion version2, DateTime from, DateTime to, List<IChannelDataModel> channels = null);

        /// <summary>
        /// The VOD changes request takes no date range or channel filter, unlike the airings one.
        /// </summary>
        protected abstract Task<IGetCurrentVersionOfVODsCompletedEventArgs> GetCurrentVersionOfVODsAsync(ISession session);
        protected abstract Task<IGetChangesOfVODsBetweenTwoVersionsCompletedEventArgs> GetChangesOfVODsBetweenTwoVersionsAsync(ISession session, IVersion version1, IVersion version2);
    }
}
