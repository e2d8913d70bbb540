/*
 * Defines the stored state of a TV channel, such as name, language, broadcast, HD, recording and
 * replay switches, per-user subscription flags, ranks, categories, logo and current airing. Each
 * value sits in a private field behind a protected virtual property whose setter goes through
 * SetProperty, and IChannel exposes them read-only through explicit members that forward to those
 * properties. Operations that need device information or data-layer lookups are abstract, and the
 * explicit IChannel methods hand their arguments unchanged to those abstract members. Subclasses
 * therefore fill the properties and implement the lookups, while callers only see the interface.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.DeviceManagement;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// An abstract class containing all the business logic to negotiate with the data layer.
    /// The class should be inherited to provide additional functionality.
    /// Examples of such inherited Channels are CDN channels and BTA channels.
    /// </summary>
    public abstract class BaseChannel : BaseDomainModel, IChannel
    {
        #region private data members

        /// <summary>
        /// Fields start at their defaults: false for the switches, TimeSpan.Zero for ReplayWindow
        /// and null for every reference and nullable value until a subclass assigns them.
        /// </summary>
        private string m_Name;
        private string m_Language;
        private bool m_IsBroadcastEnabled;
        private bool m_IsBroadcastOnTVEnabled;
        private bool m_IsHDEnabled;
        private bool m_IsNPVREnabled;
        private bool m_IsNPVRPlayoutEnabled;
        private bool m_IsReplayEnabled;
        private TimeSpan m_ReplayWindow;
        /// <summary>
        /// The nullable user flags stay null until set, so consumers of IChannel can tell unset
        /// apart from false.
        /// </summary>
        private bool? m_IsBabyContentWarningRequired;
        private bool? m_IsUserTVSubscribedChannel;
        private int? m_UsersTVDisplayNumber;
        private bool? m_IsUserCPDSubscribedChannel;
        private bool? m_IsUserCPDNPVRSubscribedChannel;
        private bool? m_IsUserCPDReplaySubscribedChannel;
        private bool? m_IsUserCPDReplayPlusSubscribedChannel;
        /// <summary>
        /// Ranks and Categories hold mutable lists; changing their contents bypasses SetProperty,
        /// which only sees a new list being assigned.
        /// </summary>
        private List<IRank> m_Ranks;
        private List<String> m_Categories;
        private Uri m_LogoImageUrl;
        private System.Collections.Generic.IReadOnlyCollection<ImageSource> m_LogoImageSources;
        private ChannelSubType m_SubTypeOfChannel;
        /// <summary>
        /// Holds whatever airing a subclass last assigned; the interface exposes it read-only and
        /// GetCurrentAiring is a separate async lookup.
        /// </summary>
        private IAiring m_CurrentAiring;

        #endregion

        #region protected methods
        /// <summary>
        /// Each implementation decides from the device and OS type whether the action is allowed; a
        /// null cancellation token means the caller supplied none.
        /// </summary>
        protected abstract Task<bool> CanPlayDashRecordingOnDevice(DeviceType deviceType, OSType osType, CancellationToken? cancellationToken);
        protected abstract Task<bool> CanSkipRecordingAdvertisementOnDevice(DeviceType deviceType, OSType osType, CancellationToken? cancellationToken);
        protected abstract Task<IChannelType> GetChannelType(CancellationToken? cancellationToken);
        protected abstract Task<IAiring> GetCurrentAiring(CancellationToken? cancellationToken);
        /// <summary>
        /// Both context setters return nothing, so any refresh they start is left to the subclass
        /// to manage and report.
        /// </summary>
        protected abstract void SetCurrentTimeContext(DateTime? timeContext);
        protected abstract void SetCurrentAiringContext(IAiring airingContext);

        #endregion

        #region protected properties

        /// <summary>
        /// Every protected property follows one pattern: the getter returns the backing field and
        /// the setter stores through SetProperty, and a subclass may override either side.
        /// </summary>
        protected virtual string Name
        {
            get => m_Name;
            set => SetProperty(ref m_Name, value);
        }

        protected virtual string Language
        {
            get => m_Language;
            set => SetProperty(ref m_Language, value);
        }

        protected virtual bool IsBroadcastEnabled
        {
            get => m_IsBroadcastEnabled;
            set => SetProperty(ref m_IsBroadcastEnabled, value);
        }

        protected virtual bool IsBroadcastOnTVEnabled
        {
            get => m_IsBroadcastOnTVEnabled;
            set => SetProperty(ref m_IsBroadcastOnTVEnabled, value);
        }

        protected virtual bool IsHDEnabled
        {
            get => m_IsHDEnabled;
            set => SetProperty(ref m_IsHDEnabled, value);
        }

        protected virtual bool IsNPVREnabled
        {
            get => m_IsNPVREnabled;
            set => SetProperty(ref m_IsNPVREnabled, value);
        }

        protected virtual bool IsNPVRPlayoutEnabled
        {
            get => m_IsNPVRPlayoutEnabled;
            set => SetProperty(ref m_IsNPVRPlayoutEnabled, value);
        }

        protected virtual bool IsReplayEnabled
        {
            get => m_IsReplayEnabled;
            set => SetProperty(ref m_IsReplayEnabled, value);
        }

        /// <summary>
        /// ReplayWindow is zero unless a subclass sets it; no check ties it to IsReplayEnabled.
        /// </summary>
        protected virtual TimeSpan ReplayWindow
        {
            get => m_ReplayWindow;
            set => SetProperty(ref m_ReplayWindow, value);
        }

        protected virtual bool? IsBabyContentWarningRequired
        {
            get => m_IsBabyContentWarningRequired;
            set => SetProperty(ref m_IsBabyContentWarningRequired, value);
        }

        protected virtual bool? IsUserTVSubscribedChannel
        {
            get => m_IsUserTVSubscribedChannel;
            set => SetProperty(ref m_IsUserTVSubscribedChannel, value);
        }

        /// <summary>
        /// Null means no display number has been assigned for the user.
        /// </summary>
        protected virtual int? UsersTVDisplayNumber
        {
            get => m_UsersTVDisplayNumber;
            set => SetProperty(ref m_UsersTVDisplayNumber, value);
        }

        protected virtual bool? IsUserCPDSubscribedChannel
        {
            get => m_IsUserCPDSubscribedChannel;
            set => SetProperty(ref m_IsUserCPDSubscribedChannel, value);
        }

        protected virtual bool? IsUserCPDNPVRSubscribedChannel
        {
            get => m_IsUserCPDNPVRSubscribedChannel;
            set => SetProperty(ref m_IsUserCPDNPVRSubscribedChannel, value);
        }

        protected virtual bool? IsUserCPDReplaySubscribedChannel
        {
            get => m_IsUserCPDReplaySubscribedChannel;
            set => SetProperty(ref m_IsUserCPDReplaySubscribedChannel, value);
        }

        protected virtual bool? IsUserCPDReplayPlusSubscribedChannel
        {
            get => m_IsUserCPDReplayPlusSubscribedChannel;
            set => SetProperty(ref m_IsUserCPDReplayPlusSubscribedChannel, value);
        }

        protected virtual List<IRank> Ranks
        {
            get => m_Ranks;
            set => SetProperty(ref m_Ranks, value);
        }

        protected virtual List<String> Categories
        {
            get => m_Categories;
            set => SetProperty(ref m_Categories, value);
        }

        protected virtual Uri LogoImageUrl
        {
            get => m_LogoImageUrl;
            set => SetProperty(ref m_LogoImageUrl, value);
        }

        protected virtual System.Collections.Generic.IReadOnlyCollection<ImageSource> LogoImageSources
        {
            get => m_LogoImageSources;
            set => SetProperty(ref m_LogoImageSources, value);
        }

        protected virtual ChannelSubType SubTypeOfChannel
        {
            get => m_SubTypeOfChannel;
            set => SetProperty(ref m_SubTypeOfChannel, value);
        }

        /// <summary>
        /// Overriding this getter changes what IChannel.CurrentAiring returns, because the explicit
        /// member reads through it.
        /// </summary>
        protected virtual IAiring CurrentAiring
        {
            get => m_CurrentAiring;
            set => SetProperty(ref m_CurrentAiring, value);
        }

        #endregion

        #region explicit properties

        /// <summary>
        /// The explicit members below expose the protected properties with getters only, so code
        /// holding an IChannel cannot change channel state through them.
        /// </summary>
        string IChannel.Name => Name;

        String IChannel.Language => Language;

        bool IChannel.IsBroadcastEnabled => IsBroadcastEnabled;

        bool IChannel.IsBroadcastOnTVEnabled => IsBroadcastOnTVEnabled;

        bool IChannel.IsHDEnabled => IsHDEnabled;

        bool IChannel.IsNPVREnabled => IsNPVREnabled;

        bool IChannel.IsNPVRPlayoutEnabled => IsNPVRPlayoutEnabled;

        bool IChannel.IsReplayEnabled => IsReplayEnabled;

        TimeSpan IChannel.ReplayWindow => ReplayWindow;

        bool? IChannel.IsBabyContentWarningRequired => IsBabyContentWarningRequired;

        bool? IChannel.IsUserTVSubscribedChannel => IsUserTVSubscribedChannel;

        int? IChannel.UsersTVDisplayNumber => UsersTVDisplayNumber;

        bool? IChannel.IsUserCPDSubscribedChannel => IsUserCPDSubscribedChannel;

        bool? IChannel.IsUserCPDNPVRSubscribedChannel => IsUserCPDNPVRSubscribedChannel;

        bool? IChannel.IsUserCPDReplaySubscribedChannel => IsUserCPDReplaySubscribedChannel;

        bool? IChannel.IsUserCPDReplayPlusSubscribedChannel => IsUserCPDReplayPlusSubscribedChannel;

        /// <summary>
        /// The list instance itself is returned, so callers can change the contents stored in this
        /// channel.
        /// </summary>
        List<IRank> IChannel.Ranks => Ranks;

        List<string> IChannel.Categories => Categories;

        Uri IChannel.LogoImageUrl => LogoImageUrl;

        System.Collections.Generic.IReadOnlyCollection<ImageSource> IChannel.LogoImageSources => LogoImageSources;

        ChannelSubType IChannel.SubTypeOfChannel => SubTypeOfChannel;

        IAiring IChannel.CurrentAiring => CurrentAiring;

        #endregion

        #region explicit methods

        /// <summary>
        /// Each explicit method forwards its arguments unchanged to the matching protected abstract
        /// method, so all behaviour and cancellation handling belong to the subclass.
        /// </summary>
        Task<bool> IChannel.CanPlayDashRecordingOnDevice(DeviceType deviceType, OSType osType, CancellationToken? cancellationToken)
        {
            return CanPlayDashRecordingOnDevice(deviceType, osType, cancellationToken);
        }
        Task<bool> IChannel.CanSkipRecordingAdvertisementOnDevice(DeviceType deviceType, OSType osType, CancellationToken? cancellationToken)
        {
            return CanSkipRecordingAdvertisementOnDevice(deviceType, osType, cancellationToken);
        }

        Task<IChannelType> IChannel.GetChannelType(CancellationToken? cancellationToken)
        {
            return GetChannelType(cancellationToken);
        }

        /// <summary>
        /// The returned task comes straight from the subclass; this class neither awaits it nor
        /// stores its result in CurrentAiring.
        /// </summary>
        Task<IAiring>  IChannel.GetCurrentAiring(CancellationToken? cancellationToken)
        {
            return GetCurrentAiring(cancellationToken);
        }

        /// <summary>
        /// Passing null is forwarded as is; what a null time context means is decided by the
        /// subclass implementation.
        /// </summary>
        void IChannel.SetCurrentTimeContext(DateTime? timeContext)
        {
            SetCurrentTimeContext(timeContext);
        }

        /// <summary>
        /// The airing is handed over without checking that it belongs to this channel.
        /// </summary>
        void IChannel.SetCurrentAiringContext(IAiring airingContext)
        {
            SetCurrentAiringContext(airingContext);
        }

        #endregion
    }
}
