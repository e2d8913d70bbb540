/*
 * Holds the inputs of one conversion in get-only properties set once by a constructor: invocation
 * point, action, OAuth client, optional language, MAC and IP address, system information and
 * account record. The two constructors differ only in the language, and the shorter one leaves
 * Language null.
 */
using Bellelin.Authorization.IAM;
using Bellelin.BTA.Model;
using Bellelin.DeviceManagement;
using Bellelin.TV.DataCollection;
using Bellelin.TV.Model.BEP;
using Action = Bellelin.TV.DataCollection.Action;

namespace Bellelin.TV.DataCollectionSDKIntegration.Conversion
{
    internal class ConvertParameters
    {
        #region Constructors

        public ConvertParameters(InvocationPoint invocationPoint, Action action, OAuth2Client oAuthInfo, Language? language, string macAddress, ISystemInformation systemInformation,
            string ipAddress, T_AccountInfo accountInfo)
        {
            InvocationPoint = invocationPoint;
            Action = action;
            OAuthInfo = oAuthInfo;
            Language = language;
            MACAddress = macAddress;
            SystemInformation = systemInformation;
            IPAddress = ipAddress;
            AccountInfo = accountInfo;
        }

        /// <summary>
        /// Same result as calling the first constructor with a null language.
        /// </summary>
        public ConvertParameters(InvocationPoint invocationPoint, Action action, OAuth2Client oAuthInfo, string macAddress, ISystemInformation systemInformation,
            string ipAddress, T_AccountInfo accountInfo)
        {
            InvocationPoint = invocationPoint;
            Action = action;
            OAuthInfo = oAuthInfo;
            Language = null;
            MACAddress = macAddress;
            SystemInformation = systemInformation;
            IPAddress = ipAddress;
            AccountInfo = accountInfo;
        }

        #endregion Constructors

        #region Properties

        public InvocationPoint InvocationPoint { get; }
        public Action Action { get; }
        public OAuth2Client OAuthInfo { get; }
        /// <summary>
        /// Nullable, so an absent language stays distinct from every Language value, Language.Off
        /// included.
        /// </summary>
        public Language? Language { get; }

        public string MACAddress { get; }
        public ISystemInformation SystemInformation { get; }
        public string IPAddress { get; }

        public T_AccountInfo AccountInfo { get; }

        #endregion Properties
    }
}
