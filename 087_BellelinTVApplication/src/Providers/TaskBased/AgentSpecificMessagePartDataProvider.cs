/*
 * Builds the agent-specific data attached to data-collection messages from device, system, account
 * and OAuth client providers and an IP address service. The first GetValue call runs Initialize,
 * which queries those sources concurrently and caches derived strings in private fields; later
 * calls reuse the cached fields. Every call then runs UpdateIpAddress, which refreshes the cached
 * IP at most once per five-minute interval, and a fresh AgentSpecificMessagePartData is built from
 * the current field values. Both explicit interface implementations route to the same virtual
 * GetValue, and the common code version comes from a static lazy shared by all instances.
 */
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Authorization.IAM;
using Bellelin.BTA.Model;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.Instrumentation;
using Bellelin.TV.AVR.Bridge.TaskBased;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.AVR.SDK.Services.TaskBased;
using Bellelin.TV.AVRIntegration.Providers;
using Bellelin.TV.DataCollection;
using Bellelin.TV.DataCollection.Messages.Parts;

namespace Bellelin.TV.Application.Providers.TaskBased
{
    /// <summary>
    /// Provider for the static data of an agent
    /// </summary>
    public class AgentSpecificMessagePartDataProvider : IValueProvider<AgentSpecificMessagePartData>
    {
        #region Protected Properties

        /// <summary>
        /// An ip address service
        /// </summary>
        protected IGetMyIpAddressService IpAddressService { get; }

        /// <summary>
        /// Supplies the OAuth2 client whose ClientId Initialize caches.
        /// </summary>
        protected IValueProvider<OAuth2Client> OAuthClientProvider { get; }

        /// <summary>
        /// A system information provider
        /// </summary>
        protected IValueProvider<ISystemInformation> SystemInfoProvider { get; }

        /// <summary>
        /// A device information provider
        /// </summary>
        protected IReadOnlyDeviceInformationProvider DeviceInfoProvider { get; }

        /// <summary>
        /// A account information provider
        /// </summary>
        protected IValueProvider<T_AccountInfo> AccountInfoProvider { get; }

        #endregion

        #region Public methods

        /// <summary>
        /// Initializes a provider for the agent specific message part data
        /// </summary>
        /// <param name="systemInfoProvider">The system information provider.</param>
        /// <param name="deviceInfoProvider">The device information provider.</param>
        /// <param name="accountInfoProvider">The account information provider.</param>
        /// <param name="oauthClientProvider">The OAuth2 client provider.</param>
        /// <param name="ipAddressService">The ip address service.</param>
        public AgentSpecificMessagePartDataProvider(
            IValueProvider<ISystemInformation> systemInfoProvider,
            IReadOnlyDeviceInformationProvider deviceInfoProvider,
            IValueProvider<T_AccountInfo> accountInfoProvider,
            IValueProvider<OAuth2Client> oauthClientProvider,
            IGetMyIpAddressService ipAddressService)
        {
            // Each dependency is required, so a null argument fails at construction instead of on
            // the first GetValue.
            SystemInfoProvider = systemInfoProvider ?? throw new ArgumentNullException(nameof(systemInfoProvider));
            AccountInfoProvider = accountInfoProvider ?? throw new ArgumentNullException(nameof(accountInfoProvider));
            DeviceInfoProvider = deviceInfoProvider ?? throw new ArgumentNullException(nameof(deviceInfoProvider));
            OAuthClientProvider = oauthClientProvider ?? throw new ArgumentNullException(nameof(oauthClientProvider));
            IpAddressService = ipAddressService ?? throw new ArgumentNullException(nameof(ipAddressService));
        }


        /// <summary>
        /// Loads the named assembly and reads its version once per process. PublicationOnly lets
        /// concurrent first readers each run the factory, with one result kept, and a thrown
        /// exception is not cached, so a later access runs the factory again.
        /// </summary>
        private static readonly Lazy<String> _LazyCommonCodeVersion =
            new Lazy<String>(() =>
            {
                var result =
                    Assembly
                    .Load(new AssemblyName("Bellelin.TV.Client"))
                    .GetName()
                    .Version
                    .ToString();

                // An empty version string is stored as null rather than as an empty string.
                if (false == String.IsNullOrEmpty(result))
                {
                    return result;
                }

                return null;
            }, LazyThreadSafetyMode.PublicationOnly);

        /// <summary>
        /// Get the value based on identifier
        /// </summary>
        /// <param name="token">The cancellation token to cancel operation.</param>
        /// <returns>Returns the agent specific message part data.</returns>
        protected virtual async Task<AgentSpecificMessagePartData> GetValue(CancellationToken? token)
        {
            // The flag is cleared only after Initialize completes, so if Initialize throws, the
            // next call runs it again.
            if (_FirstCall)
            {
                await Initialize(token).ConfigureAwait(false);
                _FirstCall = false;
            }

            // Runs on every call, but the service is contacted only when the five-minute interval
            // has passed since the last fetch.
            await UpdateIpAddress(token).ConfigureAwait(false);

            // Arguments are positional and nearly all are strings, so their order must match the
            // constructor's parameter order; a swap would still compile.
            var result =
            new AgentSpecificMessagePartData(this._MacAddress,
                                             this._DeviceIdentifier,
                                             this._HardwareType,
                                             this._OsVersion,
                                             this._ClientSoftwareVersionApp,
                                             this._CommonCodeVersion,
                                             this._IpAddress,
                                             this._DeviceName,
                                             this._OAuth2ClientId,
                                             this._HouseholdIdentifier,
                                             this._CompanyLocationName,
                                             this._CompanySite,
                                             this._SubscriberType, // AgentType
                                             this._ClientType,
                                             this._LanguageAudio,
                                             this._LanguageSubtitles,
                                             this._LanguageInterface,
                                             this._LanguageShop);

            return result;
        }


        /// <summary>
        /// Reads the shared static lazy, so the assembly is loaded on the first GetValue, not at
        /// construction.
        /// </summary>
        private string _CommonCodeVersion
        {
            get
            {
                return _LazyCommonCodeVersion.Value;
            }
        }

        bool _FirstCall = true;
        readonly TimeSpan DefaultIntervalForFetchingIpAddress = TimeSpan.FromMinutes(5);
        /// <summary>
        /// Starts as DateTime.MinValue, so the first UpdateIpAddress always fetches.
        /// </summary>
        private DateTime _LastFetchOfIp;

        protected virtual async Task UpdateIpAddress(CancellationToken? token)
        {
            var now = DateTime.Now;

            // Skips the fetch while the last fetch is within the interval. Example: last fetch at
            // 10:00, now 10:03, so 09:58 < 10:00 and it returns; at 10:05, 10:00 < 10:00 is false
            // and it fetches. Uses local time.
            if (now.Subtract(this.DefaultIntervalForFetchingIpAddress) < this._LastFetchOfIp)
            {
                return;
            }

            // Recorded before the request, so an error response or a thrown exception still counts
            // as a fetch and suppresses further attempts for five minutes.
            this._LastFetchOfIp = now;

            var service = this.IpAddressService;
            var res =
                await service.GetMyAddress(new GetMyAddressRequestParameters(), token).ConfigureAwait(continueOnCapturedContext: false);
            var response = res.Response;

            if (response.IsError)
            {
                // On an error response the previously cached address is kept.
                return;
            }

            // Takes the first reported source address; a missing response body or an empty address
            // list sets the cached address to null, replacing any earlier value.
            this._IpAddress = response
                              .AVRResponse
                              ?.SourceIPAddress
                              ?.FirstOrDefault()
                              ?.IPAddress;

        }

        protected virtual async Task Initialize(CancellationToken? token)
        {
            // All four requests start before any is awaited, so they run concurrently; if any of
            // them faults, WhenAll throws and none of the fields below are assigned.
            var deviceInfo = DeviceInfoProvider.GetDeviceInformation();
            var systeminfoTask = this.SystemInfoProvider.GetValue(token);
            var accountInfoTask = this.AccountInfoProvider.GetValue(token);
            var oauthClientTask = this.OAuthClientProvider.GetValue(token);

            await Task.WhenAll(deviceInfo, systeminfoTask, accountInfoTask, oauthClientTask).ConfigureAwait(false);

            // The tasks have completed by this point, so reading Result does not block.
            var systemInfo = systeminfoTask.Result;
            var deviceInformation = deviceInfo.Result;
            var accountInfo = accountInfoTask.Result;
            var oAuth2Client = oauthClientTask.Result;

            _MacAddress = deviceInformation?.MacAddress;
            _DeviceIdentifier = systemInfo?.UniqueDeviceId;
            // Example: manufacturer "X" and model "Y" give "X_Y"; a null systemInfo gives "_".
            _HardwareType = $"{systemInfo?.Manufacturer}_{systemInfo?.Model}";
            _OsVersion = systemInfo?.OSVersion.ToString();
            // Built from _OsVersion and _HardwareType, so it must follow both assignments.
            _ClientType = $"{_OsVersion}_{_HardwareType}";
            _ClientSoftwareVersionApp = systemInfo?.AppVersion?.ToString();
            _DeviceName = systemInfo?.SystemName;
            _OAuth2ClientId = oAuth2Client?.ClientId;
            _HouseholdIdentifier = accountInfo?.HouseHoldId.ToString();
            _CompanyLocationName = accountInfo?.LocationName;
            _CompanySite = accountInfo?.Site;
            // The language values are always set to null here.
            _LanguageAudio = null;
            _LanguageSubtitles = null;
            _LanguageInterface = null;
            _LanguageShop = null;
        }

        #endregion  Public methods

        #region IValueProvider<AgentSpecificMessagePartData> implementation

        /// <summary>
        /// Explicit implementation that forwards to the virtual GetValue so subclasses can override
        /// one method.
        /// </summary>
        Task<AgentSpecificMessagePartData> IValueProvider<AgentSpecificMessagePartData>.GetValue(CancellationToken? token)
        {
            return GetValue(token);
        }

        /// <summary>
        /// The parameterless variant passes CancellationToken.None.
        /// </summary>
        Task<AgentSpecificMessagePartData> Bellelin.Core.Providers.IValueProvider<Task<AgentSpecificMessagePartData>>.GetValue()
        {
            return GetValue(CancellationToken.None);
        }

        #endregion

        #region Private fields and Properties

        /// <summary>
        /// Filled by Initialize, except _IpAddress, which UpdateIpAddress maintains; GetValue reads
        /// them all on every call.
        /// </summary>
        private String _MacAddress;
        private String _DeviceIdentifier;
        private String _HardwareType;
        private String _OsVersion;
        private String _ClientType;
        private String _ClientSoftwareVersionApp;
        private String _IpAddress;
        private String _DeviceName;
        private String _OAuth2ClientId;
        private String _HouseholdIdentifier;
        private String _CompanyLocationName;
        private String _CompanySite;
        private String _SubscriberType;
        private Language _LanguageAudio;
        private Language _LanguageSubtitles;
        private Language _LanguageInterface;
        private Language _LanguageShop;

        #endregion Private fields and Properties
    }
}
