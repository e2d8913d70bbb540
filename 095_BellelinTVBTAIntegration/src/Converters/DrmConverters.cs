/*
 * Translates DRM client data between the application's domain model and the BTA wire model, in
 * both directions. DrmClientConverter is the hub. It turns a set of streaming types plus device
 * and system information into domain DRM clients or wire capability entries, builds register,
 * unregister and update documents from one domain client, and maps a wire capability list back to
 * domain clients. It hands the per-field work to injected converters, by default the internal
 * stream-type and instance-id converters below. Those are called once per streaming type inside
 * deferred LINQ pipelines that run when ToList materialises them. Smaller standalone converters
 * map DRM protocols, external DRM system ids and BTA error codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Observing;
using Bellelin.TV.DataModel;
using ProBTA = Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;
using Bellelin.TV.Subscription.Model;
using Bellelin.TV.DataModel.Enumeration;

namespace Bellelin.TV.BTAIntegration.Converters
{

    /// <summary>
    /// Each interface is implemented explicitly and forwards to a protected virtual method. Callers
    /// reach a conversion only through the matching IConverter type, while subclasses can override
    /// any single step or replace any of the four injected converters through the virtual
    /// properties.
    /// </summary>
    public class DrmClientConverter : IConverter<ProBTA.T_DrmClientCapabilityList, ICollection<IDrmClient>>,
        IConverter<IDrmClient, ProBTA.BTADocRegisterDrmClient>,
        IConverter<IDrmClient, ProBTA.BTADocUnregisterDrmClient>,
        IConverter<IDrmClient, ProBTA.BTADocUpdateDrmClientRegistration>,
        IConverter<(ICollection<StreamingType> streamingTypes, IDeviceInfo deviceInfo, ISystemInformation systemInformation), ICollection<IDrmClient>>,
        IConverter<(ICollection<StreamingType> streamingTypes, ISystemInformation systemInformation), ICollection<ProBTA.T_DrmClientCapability>>
    {
        #region Constructor

        /// <summary>
        /// Builds the default instance-id converter around the same external-type converter passed
        /// here, so the external id written into a capability and the one embedded in the instance
        /// id come from one mapping. It uses DrmClientMimeTypesConverter for the streaming-type
        /// step.
        /// </summary>
        public DrmClientConverter(IBidirectionalConverter<List<ProBTA.MIMEType>, ICollection<MimeType>> mimeTypeConverter,
                                  IBidirectionalConverter<DrmSystemExternalInstanceType, ProBTA.DRMSystemExternalId> drmSystemExternalTypeConverter)
            : this(mimeTypeConverter, drmSystemExternalTypeConverter, new DrmSystemAndSystemInformationToDRMClientInstanceIdConverter(drmSystemExternalTypeConverter), new DrmClientMimeTypesConverter())
        { }

        public DrmClientConverter(IBidirectionalConverter<List<ProBTA.MIMEType>, ICollection<MimeType>> mimeTypeConverter,
                                  IBidirectionalConverter<DrmSystemExternalInstanceType, ProBTA.DRMSystemExternalId> drmSystemExternalTypeConverter,
            IConverter<Tuple<ISystemInformation, DrmSystemExternalInstanceType>, string> systemInformationAndDrmExternalTypeToClientInstanceIdConverter,
            IConverter<StreamingType,
            Tuple<IList<MimeType>, DrmSystemExternalInstanceType>> streamingTypeToMimeTypesAndDrmExternalTypeConverter)
        {
            // All four dependencies are checked up front, so a missing converter throws
            // ArgumentNullException at construction instead of failing later inside a deferred
            // LINQ pipeline.
            this.MimeTypeConverter = mimeTypeConverter ?? throw new ArgumentNullException(nameof(mimeTypeConverter));
            this.DrmSystemExternalTypeConverter = drmSystemExternalTypeConverter ?? throw new ArgumentNullException(nameof(drmSystemExternalTypeConverter));
            this.SystemInformationAndDrmExternalTypeToClientInstanceIdConverter = systemInformationAndDrmExternalTypeToClientInstanceIdConverter ?? throw new ArgumentNullException(nameof(systemInformationAndDrmExternalTypeToClientInstanceIdConverter));
            this.StreamingTypeToMimeTypesAndDrmExternalTypeConverter = streamingTypeToMimeTypesAndDrmExternalTypeConverter ?? throw new ArgumentNullException(nameof(streamingTypeToMimeTypesAndDrmExternalTypeConverter));
        }

        #endregion

        #region Properties

        protected virtual IBidirectionalConverter<List<ProBTA.MIMEType>, ICollection<MimeType>> MimeTypeConverter { get; }

        protected virtual IBidirectionalConverter<DrmSystemExternalInstanceType, ProBTA.DRMSystemExternalId> DrmSystemExternalTypeConverter { get; }

        /// <summary>
        /// Given the system information and an external DRM type, yields the DRM client instance id
        /// string; see DrmSystemAndSystemInformationToDRMClientInstanceIdConverter for the default
        /// rules.
        /// </summary>
        protected virtual IConverter<Tuple<ISystemInformation, DrmSystemExternalInstanceType>, string> SystemInformationAndDrmExternalTypeToClientInstanceIdConverter { get; }

        /// <summary>
        /// Maps one streaming type to its MIME types and external DRM type; both collection
        /// pipelines below drop results whose external type is null.
        /// </summary>
        protected virtual IConverter<StreamingType, Tuple<IList<MimeType>, DrmSystemExternalInstanceType>> StreamingTypeToMimeTypesAndDrmExternalTypeConverter { get; }

        #endregion

        #region Methods


        #region IConverter<IDrmClient, BTADocRegisterDrmClient>

        /// <summary>
        /// A client counts as session based exactly when SessionBasedId is non-empty, and that id
        /// is copied whether or not it is set. The clear-client capability is left null, so the
        /// document carries only the DRM capability. A null source yields null rather than an empty
        /// document.
        /// </summary>
        protected virtual ProBTA.BTADocRegisterDrmClient ConvertToBTADocRegisterDrmClient(IDrmClient source)
        {
            if (source != null)
            {
                return new ProBTA.BTADocRegisterDrmClient
                {
                    IsSessionBasedRegistration = string.IsNullOrEmpty(source.SessionBasedId) ? false : true,
                    SessionBasedDeviceId = source.SessionBasedId,
                    ClearClientCapability = null,
                    DrmClientCapability = new ProBTA.T_DrmClientCapability
                    {
                        ClientInstanceId = source.DrmClientInstanceId,
                        SystemExternalId = DrmSystemExternalTypeConverter.Convert(source.DrmSystemExternalId),
                        ClientDeviceId = source.DrmClientDeviceId,
                        MimeTypes = MimeTypeConverter.Convert(source.MimeTypes),
                    }
                };
            }

            return null;
        }

        #endregion

        #region IConverter<IDrmClient, BTADocUnregisterDrmClient>

        /// <summary>
        /// Unregistration carries identifiers only, with no MIME types or external id, so neither
        /// the DRM nor the MIME converter is consulted here. Returns null for a null source.
        /// </summary>
        protected virtual ProBTA.BTADocUnregisterDrmClient ConvertToBTADocUnregisterDrmClient(IDrmClient source)
        {
            if (source != null)
            {
                return new ProBTA.BTADocUnregisterDrmClient
                {
                    IsSessionBasedRegistration = string.IsNullOrEmpty(source.SessionBasedId) ? false : true,
                    SessionBasedDeviceId = source.SessionBasedId,
                    DrmClientInstanceId = source.DrmClientInstanceId,
                    ClearClientInstanceId = null,
                    DrmClientDeviceId = source.DrmClientDeviceId
                };
            }

            return null;
        }

        #endregion

        #region IConverter<IDrmClient, BTADocUpdateDrmClientRegistration>

        /// <summary>
        /// Unlike registration, the update capability omits the external DRM system id; only
        /// instance id, device id and MIME types are sent.
        /// </summary>
        protected virtual ProBTA.BTADocUpdateDrmClientRegistration ConvertToBTADocUpdateDrmClientRegistration(IDrmClient source)
        {
            if (source != null)
            {
                return new ProBTA.BTADocUpdateDrmClientRegistration
                {
                    IsSessionBasedRegistration = string.IsNullOrEmpty(source.SessionBasedId) ? false : true,
                    SessionBasedDeviceId = source.SessionBasedId,
                    ClearClientCapability = null,
                    DrmClientCapability = new ProBTA.T_UpdateDRMClientCapabilityParameters
                    {
                        ClientInstanceId = source.DrmClientInstanceId,
                        ClientDeviceId = source.DrmClientDeviceId,
                        MimeTypes = MimeTypeConverter.Convert(source.MimeTypes),
                    }
                };
            }

            return null;
        }

        #endregion

        #region IConverter<(ICollection<StreamingType>, IDeviceInfo, ISystemInformation), ICollection<IDrmClient>>

        /// <summary>
        /// Builds one domain client per streaming type that maps to a non-null external DRM type,
        /// in input order. A null streaming-type collection returns null, while an empty one
        /// returns an empty list. The query is deferred, so the injected converters run only when
        /// ToList is reached at the end.
        /// </summary>
        protected virtual ICollection<IDrmClient> Convert((ICollection<StreamingType> streamingTypes, IDeviceInfo deviceInfo, ISystemInformation systemInformation) source)
        {
            var streamingTypes = source.streamingTypes;
            if (streamingTypes is null)
            {
                return null;
            }

            var drmClients = streamingTypes
                                .Select((streamingType) =>
                                {
                                    return StreamingTypeToMimeTypesAndDrmExternalTypeConverter.Convert(streamingType);
                                })
                                .Where((mimeTypesAndExternalId) =>
                                {
                                    // Streaming types whose mapping has a null external type are
                                    // dropped here rather than producing a client without an
                                    // external DRM type.
                                    return mimeTypesAndExternalId.Item2 != null;
                                })
                               .Select((mimeTypesAndExternalId) =>
                               {

                                   // The instance id depends on both the system information and
                                   // the external type. For example, with the default converter, a
                                   // non-set-top-box desktop device and an HLS stream gets
                                   // "D_NTE2_" followed by the Name of VMX_HLS.
                                   var retVal = new DrmClient
                                   {
                                       MimeTypes = mimeTypesAndExternalId.Item1,
                                       DrmSystemExternalId = mimeTypesAndExternalId.Item2,
                                       DrmClientInstanceId = SystemInformationAndDrmExternalTypeToClientInstanceIdConverter.Convert(Tuple.Create(source.systemInformation, mimeTypesAndExternalId.Item2)),
                                   };

                                   // The device id is chosen by MIME type: a client whose list
                                   // contains IPTV takes DrmClientDeviceIdForIPTV, and any other
                                   // takes DrmClientDeviceId. With the default mapping, the IPTV
                                   // streaming type yields [IPTV] and picks the IPTV id, while a
                                   // Dash stream yields [Dash] and picks the general one. A null
                                   // deviceInfo leaves the id null instead of throwing.
                                   retVal.DrmClientDeviceId = mimeTypesAndExternalId.Item1.Any((type) => type == MimeType.IPTV) ? source.deviceInfo?.DrmClientDeviceIdForIPTV : source.deviceInfo?.DrmClientDeviceId;

                                   // Only device info that also implements ISessionBasedDeviceInfo
                                   // supplies a session id. Otherwise the id stays null, which
                                   // later makes the register and update documents non-session
                                   // based.
                                   retVal.SessionBasedId = (source.deviceInfo as ISessionBasedDeviceInfo)?.SessionDeviceId;
                                   return retVal;
                               });

            // ToList<IDrmClient> materialises the deferred query and widens each DrmClient to the
            // interface type the method returns.
            return drmClients.ToList<IDrmClient>();
        }

        #endregion

        #region IConverter<(ICollection<StreamingType>, ISystemInformation), ICollection<ProBTA.T_DrmClientCapability>>

        /// <summary>
        /// Uses the same selection as the domain-client overload but emits wire capability entries
        /// directly. The MIME list and external type go through the injected converters here, and
        /// device ids come from ISystemInformation instead of IDeviceInfo.
        /// </summary>
        protected virtual ICollection<ProBTA.T_DrmClientCapability> Convert((ICollection<StreamingType> streamingTypes, ISystemInformation systemInformation) source)
        {
            var streamingTypes = source.streamingTypes;
            if (streamingTypes is null)
            {
                return null;
            }

            var retVal = streamingTypes
                                .Select((streamingType) =>
                                {
                                    return StreamingTypeToMimeTypesAndDrmExternalTypeConverter.Convert(streamingType);
                                })
                                .Where((mimeTypesAndExternalId) =>
                                {
                                    return mimeTypesAndExternalId.Item2 != null;
                                })
                               .Select((mimeTypesAndExternalId) =>
                               {
                                   // The wire capability has no session id, so none is set. The
                                   // IPTV rule for the device id matches the domain overload,
                                   // choosing between DrmDeviceIdForIPTV and DrmDeviceId; a null
                                   // systemInformation leaves it null.
                                   return new ProBTA.T_DrmClientCapability
                                   {
                                       MimeTypes = MimeTypeConverter.Convert(mimeTypesAndExternalId.Item1),
                                       SystemExternalId = DrmSystemExternalTypeConverter.Convert(mimeTypesAndExternalId.Item2),
                                       ClientInstanceId = SystemInformationAndDrmExternalTypeToClientInstanceIdConverter.Convert(Tuple.Create(source.systemInformation, mimeTypesAndExternalId.Item2)),
                                       ClientDeviceId = mimeTypesAndExternalId.Item1.Any((type) => type == MimeType.IPTV) ? source.systemInformation?.DrmDeviceIdForIPTV : source.systemInformation?.DrmDeviceId,
                                   };
                               });

            return retVal.ToList();
        }

        #endregion

        #region IConverter<T_DrmClientCapabilityList, ICollection<IDrmClient>>

        /// <summary>
        /// Maps each wire capability back to a domain client with no session id. The wire list is
        /// enumerated directly, so its count and order carry over.
        /// </summary>
        protected virtual ICollection<IDrmClient> Convert(ProBTA.T_DrmClientCapabilityList source)
        {
            if (source == null)
            {
                return null;
            }

            var retVal = source
                 .Select((dcc) =>
                 {
                     // A null entry yields a null element instead of being skipped, so the result
                     // keeps one element per input entry and callers may see null items.
                     if (dcc != null)
                     {
                         IDrmClient drmClient = new DrmClient
                         {
                             SessionBasedId = null,
                             DrmClientDeviceId = dcc.ClientDeviceId,
                             DrmClientInstanceId = dcc.ClientInstanceId,
                             DrmSystemExternalId = DrmSystemExternalTypeConverter.Convert(dcc.SystemExternalId),
                             MimeTypes = MimeTypeConverter.Convert(dcc.MimeTypes)
                         };

                         return drmClient;
                     }

                     return null;
                 });
            return retVal.ToList();
        }

        #endregion
        #endregion

        #region IConverter IMPLEMENTATION

        /// <summary>
        /// Each forwarder delegates to the protected virtual method for the same conversion, so
        /// overrides in subclasses take effect for interface callers.
        /// </summary>
        ProBTA.BTADocRegisterDrmClient IConverter<IDrmClient, ProBTA.BTADocRegisterDrmClient>.Convert(IDrmClient source)
        {
            return ConvertToBTADocRegisterDrmClient(source);
        }

        ProBTA.BTADocUnregisterDrmClient IConverter<IDrmClient, ProBTA.BTADocUnregisterDrmClient>.Convert(IDrmClient source)
        {
            return ConvertToBTADocUnregisterDrmClient(source);
        }

        ProBTA.BTADocUpdateDrmClientRegistration IConverter<IDrmClient, ProBTA.BTADocUpdateDrmClientRegistration>.Convert(IDrmClient source)
        {
            return ConvertToBTADocUpdateDrmClientRegistration(source);
        }

        ICollection<IDrmClient> IConverter<(ICollection<StreamingType> streamingTypes, IDeviceInfo deviceInfo, ISystemInformation systemInformation), ICollection<IDrmClient>>.Convert((ICollection<StreamingType> streamingTypes, IDeviceInfo deviceInfo, ISystemInformation systemInformation) source)
        {
            return Convert(source);
        }

        ICollection<ProBTA.T_DrmClientCapability> IConverter<(ICollection<StreamingType> streamingTypes, ISystemInformation systemInformation), ICollection<ProBTA.T_DrmClientCapability>>.Convert((ICollection<StreamingType> streamingTypes, ISystemInformation systemInformation) source)
        {
            return Convert(source);
        }

        ICollection<IDrmClient> IConverter<ProBTA.T_DrmClientCapabilityList, ICollection<IDrmClient>>.Convert(ProBTA.T_DrmClientCapabilityList source)
        {
            return Convert(source);
        }

        #endregion
    }

    #region DrmClientMimeTypesConverter
    /// <summary>
    /// Each recognised StreamingType yields a list with exactly one MIME type, paired with an
    /// external DRM type. Two streaming types share MimeType.HLS but differ in external type.
    /// </summary>
    internal class DrmClientMimeTypesConverter : BaseConverter<StreamingType, Tuple<IList<MimeType>, DrmSystemExternalInstanceType>>
    {
        #region BaseConverter

        protected override Tuple<IList<MimeType>, DrmSystemExternalInstanceType> Convert(StreamingType streamType)
        {
            var types = new List<MimeType>();
            // Unrecognised streaming types fall through with an empty MIME list and the Undefined
            // external type.
            var externalType = DrmSystemExternalInstanceType.Undefined;

            if (streamType == StreamingType.HLS_Verimatrix)
            {
                externalType = DrmSystemExternalInstanceType.HLS;
                types.Add(MimeType.HLS);
            }
            else if (streamType == StreamingType.MSS_PlayReady)
            {
                externalType = DrmSystemExternalInstanceType.MSS;
                types.Add(MimeType.MSS);
            }
            else if (streamType == StreamingType.Dash_Widevine)
            {
                externalType = DrmSystemExternalInstanceType.Dash;
                types.Add(MimeType.Dash);
            }
            else if (streamType == StreamingType.IPTV_Verimatrix)
            {
                externalType = DrmSystemExternalInstanceType.IPTV;
                types.Add(MimeType.IPTV);
            }
            else if (streamType == StreamingType.HLS_Fairplay)
            {
                // This HLS variant reports the HLS MIME type but the MultiRights external type, so
                // the HLS MIME type alone does not determine the external id.
                externalType = DrmSystemExternalInstanceType.MultiRights;
                types.Add(MimeType.HLS);
            }

            return new Tuple<IList<MimeType>, DrmSystemExternalInstanceType>(types, externalType);
        }

        #endregion
    }
    #endregion

    #region DrmSystemAndSystemInformationToDRMClientInstanceIdConverter

    /// <summary>
    /// The platform is checked first: tvOS, iOS and Android each get a fixed id no matter which
    /// external type was passed. Only other platforms derive the id from device type and external
    /// id.
    /// </summary>
    internal class DrmSystemAndSystemInformationToDRMClientInstanceIdConverter : BaseConverter<Tuple<ISystemInformation, DrmSystemExternalInstanceType>, string>
    {

        private IBidirectionalConverter<DrmSystemExternalInstanceType, ProBTA.DRMSystemExternalId> _DrmSystemExternalTypeConverter;

        public DrmSystemAndSystemInformationToDRMClientInstanceIdConverter(IBidirectionalConverter<DrmSystemExternalInstanceType, ProBTA.DRMSystemExternalId> drmSystemExternalTypeConverter)
        {
            _DrmSystemExternalTypeConverter = drmSystemExternalTypeConverter ?? throw new ArgumentNullException(nameof(drmSystemExternalTypeConverter));
        }

        #region BaseConverter

        /// <summary>
        /// The tuple must carry system information, since Item1 is read directly.
        /// </summary>
        protected override string Convert(Tuple<ISystemInformation, DrmSystemExternalInstanceType> inputTuple)
        {
            var systemInformation = inputTuple.Item1;
            var platform = systemInformation.Platform;

            if (platform == OSType.tvOS)
            {
                return "TVOS_DRM_INSTANCE_FP";
            }

            if (platform == OSType.iOS)
            {
                return "IOS_FP";
            }

            if (platform == OSType.Android)
            {
                return "ANDROID_WDV";
            }

            // Set-top boxes get "STBV7"; every other device type gets "NTE2".
            string devicetype = systemInformation.DeviceType == DeviceType.SetTopBox ? "STBV7" : "NTE2";
            ProBTA.DRMSystemExternalId drmSystemExternalId = _DrmSystemExternalTypeConverter.Convert(inputTuple.Item2);
            // Formats "D_{device}_{name}". For example, a set-top box with IPTV goes through IPTV
            // to VMX_IPTV and yields "D_STBV7_" plus that value's Name. Dash, MSS and MultiRights
            // all map to VMX_MULTIRIGHTS, so those three produce the same id on one device.
            return $"D_{devicetype}_{drmSystemExternalId.Name}";
        }
        #endregion
    }

    #endregion

    #region SystemInformationToClearClientInstanceIdConverter
    /// <summary>
    /// Builds the clear client instance id from device type and platform, prefixed with "C_".
    /// Unlike the DRM id builder, the tvOS case here is detected by DeviceType rather than
    /// Platform.
    /// </summary>
    internal class SystemInformationToClearClientInstanceIdConverter : BaseConverter<ISystemInformation, string>
    {
        #region BaseConverter
        protected override string Convert(ISystemInformation systemInformation)
        {
            if (systemInformation.DeviceType == DeviceType.TVOS)
            {
                return "C_TVOS_DRM_INSTANCE_FP";
            }

            // A set-top box whose platform is Android yields "C_STBV7_ANDROID". A non-set-top-box
            // on any platform other than iOS or Android yields "C_NTE2_PC".
            string devicetype = systemInformation.DeviceType == DeviceType.SetTopBox ? "STBV7" : "NTE2";
            string osType = null;
            switch (systemInformation.Platform)
            {
                case OSType.iOS:
                    osType = "IOS";
                    break;

                case OSType.Android:
                    osType = "ANDROID";
                    break;

                default:
                    osType = "PC";
                    break;
            }

            return $"C_{devicetype}_{osType}";
        }
        #endregion
    }
    #endregion

    #region DrmProtocolConverter
    /// <summary>
    /// Maps three BTA DRM protocols to domain protocols by equality; any other wire value gives
    /// null.
    /// </summary>
    public class DrmProtocolConverter : BaseConverter<ProBTA.DRMProtocol, DrmProtocol>
    {
        protected override DrmProtocol Convert(ProBTA.DRMProtocol source)
        {
            if (source == ProBTA.DRMProtocol.PlayReady)
            {
                return DrmProtocol.PlayReady;
            }
            else if (source == ProBTA.DRMProtocol.Widevine)
            {
                return DrmProtocol.WideVine;
            }
            else if (source == ProBTA.DRMProtocol.FairPlay)
            {
                return DrmProtocol.FairPlay;
            }
            return null;
        }
    }
    #endregion

    #region DrmSystemExternalTypeConverter
    /// <summary>
    /// The mapping is not symmetric. Domain-to-raw folds Dash, MSS and MultiRights into
    /// VMX_MULTIRIGHTS, while raw-to-domain turns VMX_MULTIRIGHTS back into MultiRights only, so
    /// Dash and MSS do not survive a round trip.
    /// </summary>
    public class DrmSystemExternalTypeConverter : BaseBidirectionalConverter<DrmSystemExternalInstanceType, ProBTA.DRMSystemExternalId>
    {
        #region BaseBidirectionalConverter


        #region Raw to Domain

        /// <summary>
        /// Any wire id other than the three listed values, including Undefined, becomes Undefined.
        /// </summary>
        protected override DrmSystemExternalInstanceType Convert(ProBTA.DRMSystemExternalId source)
        {
            if (source == ProBTA.DRMSystemExternalId.VMX_HLS)
            {
                return DrmSystemExternalInstanceType.HLS;
            }
            else if (source == ProBTA.DRMSystemExternalId.VMX_IPTV)
            {
                return DrmSystemExternalInstanceType.IPTV;
            }
            else if (source == ProBTA.DRMSystemExternalId.VMX_MULTIRIGHTS)
            {
                return DrmSystemExternalInstanceType.MultiRights;
            }
            else
            {
                return DrmSystemExternalInstanceType.Undefined;
            }
        }
        #endregion

        #region Domain To Raw

        /// <summary>
        /// Undefined and any unlisted type map to the wire Undefined id, whose Name the instance-id
        /// builder would then embed.
        /// </summary>
        protected override ProBTA.DRMSystemExternalId Convert(DrmSystemExternalInstanceType source)
        {
            if (source == DrmSystemExternalInstanceType.HLS)
            {
                return ProBTA.DRMSystemExternalId.VMX_HLS;
            }
            else if (source == DrmSystemExternalInstanceType.IPTV)
            {
                return ProBTA.DRMSystemExternalId.VMX_IPTV;
            }
            else if (source == DrmSystemExternalInstanceType.MultiRights || source == DrmSystemExternalInstanceType.Dash || source == DrmSystemExternalInstanceType.MSS)
            {
                return ProBTA.DRMSystemExternalId.VMX_MULTIRIGHTS;
            }
            else
            {
                return ProBTA.DRMSystemExternalId.Undefined;
            }
        }
        #endregion
        #endregion
    }
    #endregion

    #region ErrorConverter
    /// <summary>
    /// Turns a BTA error into a domain Error by matching its code string exactly against known
    /// codes. The BTA error itself is kept as InnerError, so its raw data stays available.
    /// </summary>
    public class ErrorConverter : BaseConverter<ProBTA.Error, Error>
    {
        /// <summary>
        /// Single shared instance; the private constructor below stops other code from creating
        /// more.
        /// </summary>
        public static readonly ErrorConverter Instance = new ErrorConverter();

        private ErrorConverter() { }

        #region BaseConverter

        protected override Error Convert(ProBTA.Error source)
        {
            if (source == null)
            {
                return null;
            }

            // Codes not listed below leave the value 0 rather than a named case. Matching is
            // ordinal and case-sensitive, so a listed code in different letter case also ends up
            // as 0.
            ErrorCode errorCode = 0;
            switch (source.Code)
            {
                case "0xbe105303":
                    errorCode = ErrorCode.InvalidDeviceMac;
                    break;
                case "0xbe105306":
                    errorCode = ErrorCode.InvalidSubscriberId;
                    break;
                case "0xbe105308":
                    errorCode = ErrorCode.InvalidHouseholdId;
                    break;
                case "0xbe105305":
                    errorCode = ErrorCode.InvalidDeviceId;
                    break;
                case "0xbe102546":
                    errorCode = ErrorCode.DeviceRegistrationError;
                    break;
                // Several distinct codes collapse to one domain error, so the original code can be
                // recovered only through InnerError.
                case "0xbe100726":
                case "0xbe100569":
                case "0xbe100730":
                case "0xbe100570":
                case "0xbe100562":
                    errorCode = ErrorCode.DeviceSerialNumberOrMacError;
                    break;
                // This all-digit code maps to the same domain error as one of the hexadecimal
                // codes above.
                case "500003":
                    errorCode = ErrorCode.DeviceRegistrationError;
                    break;
                case "0xbe104912":
                    errorCode = ErrorCode.QueueTokenError;
                    break;
                case "0xbe104845":
                    errorCode = ErrorCode.QueueAccessTokenError;
                    break;
                case "0xbe105500":
                    errorCode = ErrorCode.NotQuiet;
                    break;
                case "0xbe105502":
                    errorCode = ErrorCode.FcmTokenError;
                    break;
                case "0xbe100001":
                    errorCode = ErrorCode.ServerError;

                    // Pauses an attached debugger when this server error arrives so it can be
                    // inspected; without a debugger the case only sets the code.
                    if (System.Diagnostics.Debugger.IsAttached)
                    {
                        System.Diagnostics.Debugger.Break();
                    }

                    break;
                case "0xbe100729":
                    errorCode = ErrorCode.DomainNotFoundError;
                    break;
                case "0xbe104007":
                    errorCode = ErrorCode.TunerNotFoundError;
                    break;
                default:
                    break;
            }

            // Details copies the description unchanged, and the wrapping InnerError gives callers
            // the raw BTA error behind the mapped code.
            return new Error
            {
                Code = errorCode,
                Details = source.Description,
                InnerError = new Bellelin.BTA.Bridge.Error(source)
            };
        }
        #endregion
    }
    #endregion
}
