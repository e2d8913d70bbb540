/*
 * Carries a data-collection base message together with the context needed to convert it:
 * addresses, viewing and foreground sessions, device information, OAuth client, account data,
 * invocation point, action and VOD type.
 */
using System;
using Bellelin.Authorization.IAM;
using Bellelin.BTA.Model;
using Bellelin.DeviceManagement;
using Bellelin.TV.DataCollection;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Instrumentation.Reporting;

namespace Bellelin.TV.DataCollectionSDKIntegration.Conversion
{
    public class EnrichedBaseMessage
    {
        /// <summary>
        /// Only message is checked; every other argument may be null and is stored as given.
        /// </summary>
        public EnrichedBaseMessage(BaseMessage message, string ipAddress, ViewingSession previousViewingSession,
            ViewingSession viewingSession, string macAddress, ISystemInformation systemInformation,
            IChannelType channelType, OAuth2Client oAuthClient, T_AccountInfo accountInfo,
            InvocationPoint invocationPoint, Bellelin.TV.DataCollection.Action action, VodType vodType,
            AppForegroundSession foregroundSession)
        {
            Message = message ?? throw new ArgumentNullException(nameof(message));
            IPAddress = ipAddress;
            PreviousViewingSession = previousViewingSession;
            ViewingSession = viewingSession;
            MACAddress = macAddress;
            SystemInformation = systemInformation;
            ChannelType = channelType;
            OAuthClient = oAuthClient;
            BTAAccountInformation = accountInfo;
            InvocationPoint = invocationPoint;
            Action = action;
            VodType = vodType;
            ForegroundSession = foregroundSession;
        }

        public BaseMessage Message { get; }
        public string IPAddress { get; }
        public ViewingSession PreviousViewingSession { get; }
        public ViewingSession ViewingSession { get; }
        public AppForegroundSession ForegroundSession { get; }
        public string MACAddress { get; }
        public ISystemInformation SystemInformation { get; }
        public IChannelType ChannelType { get; }
        public OAuth2Client OAuthClient { get; }
        public T_AccountInfo BTAAccountInformation { get; }
        /// <summary>
        /// Unlike the read-only properties above, these three are public fields and can be changed
        /// after construction.
        /// </summary>
        public InvocationPoint InvocationPoint;
        public Bellelin.TV.DataCollection.Action Action;
        public VodType VodType;
    }
}
