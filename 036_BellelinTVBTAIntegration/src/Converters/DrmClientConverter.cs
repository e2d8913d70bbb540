/*
 * Translates DRM and clear-client descriptions between the BTA model and the TV data model, in
 * both directions. Incoming capability lists are mapped element by element into DrmClient or
 * ClearClient objects, and their MIME type strings are parsed by the injected string-to-MIME
 * converter. Outgoing register, unregister and update documents are built from an IDrmClient, with
 * MIME types formatted by the reverse converter. Three tuple-based conversions derive clients or
 * capabilities from a set of streaming types, mapping each supported type to one DRM system and
 * one MIME type and skipping the rest. Apart from the two converters fixed at construction,
 * nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PT_TV_DM = Bellelin.TV.DataModel;
using PT_TV_BTA_BM = Bellelin.BTA.Model;

using Bellelin.Core.Conversion;

using DM = Bellelin.DeviceManagement;
using Bellelin.DeviceManagement;
using Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.EnumTypes;
using Bellelin.TV.DataModel.Extensions;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <summary>
    /// One instance serves all ten conversions, and callers pick one by its source and target
    /// types. The six conversions implemented explicitly, which are the three BTA documents and the
    /// three tuple-based ones, can only be called through an IConverter reference.
    /// </summary>
    public class DrmClientConverter : IConverter<PT_TV_BTA_BM.T_DrmClientCapabilityList, ICollection<IDrmClient>>
       , IConverter<PT_TV_BTA_BM.T_DrmClientCapability, IDrmClient>
       , IConverter<PT_TV_BTA_BM.T_ClearClientCapabilityList, ICollection<IClearClient>>
       , IConverter<PT_TV_BTA_BM.T_ClearClientCapability, IClearClient>
       , IConverter<IDrmClient, PT_TV_BTA_BM.BTADocRegisterDrmClient>
       , IConverter<IDrmClient, PT_TV_BTA_BM.BTADocUnregisterDrmClient>
       , IConverter<IDrmClient, PT_TV_BTA_BM.BTADocUpdateDrmClientRegistration>
       , IConverter<Tuple<ICollection<StreamingType>, PT_TV_DM.IDeviceInfo, string>, ICollection<IDrmClient>>
       , IConverter<Tuple<ICollection<StreamingType>, PT_TV_DM.IDeviceInfo, DM.ISystemInformation, string>, ICollection<IDrmClient>>
       , IConverter<Tuple<ICollection<StreamingType>, DM.DeviceType, DM.ISystemInformation, string>, ICollection<PT_TV_BTA_BM.T_DrmClientCapability>>
    {
        /// <summary>
        /// Parses the MIME type string of incoming DRM and clear capabilities into MimeType values.
        /// </summary>
        private readonly IConverter<string, ICollection<MimeType>> _StringToMimeTypeConverter;
        /// <summary>
        /// Formats MimeType collections back into the string form placed in outgoing capabilities
        /// and update parameters.
        /// </summary>
        private readonly IConverter<ICollection<MimeType>, string> _MimeTypeToStringConverter;

        /// <summary>
        /// Only the tuple-to-capability conversion reads through this property. The register and
        /// update conversions use the field directly, so an override changes that one path alone.
        /// </summary>
        protected virtual IConverter<ICollection<MimeType>, string> MimeTypeToStringConverter
        {
            get { return _MimeTypeToStringConverter; }
        }

        /// <summary>
        /// Both converters are required; passing null for either throws ArgumentNullException
        /// before any field is set.
        /// </summary>
        public DrmClientConverter(IConverter<string, ICollection<MimeType>> mimeTypeConverter, IConverter<ICollection<MimeType>, string> mimeTypeToStringConverter)
        {
            if (mimeTypeConverter == null)
            {
                throw new ArgumentNullException(nameof(mimeTypeConverter));
            }

            if (mimeTypeToStringConverter == null)
            {
                throw new ArgumentNullException(nameof(mimeTypeToStringConverter));
            }

            _StringToMimeTypeConverter = mimeTypeConverter;
            _MimeTypeToStringConverter = mimeTypeToStringConverter;
        }

        /// <summary>
        /// A null list gives null, not an empty collection. Each element goes through the
        /// single-capability Convert, so a null element becomes a null entry in the new list.
        /// </summary>
        public ICollection<IDrmClient> Convert(PT_TV_BTA_BM.T_DrmClientCapabilityList source)
        {
            if (source == null)
            {
                return null;
            }

            return source.Select(capability => Convert(capability)).ToList();
        }

        /// <summary>
        /// A capability from BTA carries no session id, so SessionBasedId is set to null. The DRM
        /// system is found by an exact match of its Name against SystemExternalId; when nothing
        /// matches, the property gets FirstOrDefault's default.
        /// </summary>
        public IDrmClient Convert(PT_TV_BTA_BM.T_DrmClientCapability source)
        {
            if (source == null)
            {
                return null;
            }

            return new DrmClient
            {
                SessionBasedId = null,
                DrmClientDeviceId = source.ClientDeviceId,
                DrmClientInstanceId = source.ClientInstanceId,
                DrmSystemExternalId = DrmSystemExternalInstanceType.Values.FirstOrDefault(value => value.Name == source.SystemExternalId),
                MimeTypes = _StringToMimeTypeConverter.Convert(source.MimeTypes)
            };
        }

        /// <summary>
        /// The registration is marked session based only when the SessionBasedId read through
        /// IStreamingPropertiesBase is non-empty; a null or empty id sends false and passes that id
        /// unchanged. The DRM capability takes the system's Name and the formatted MIME types, and
        /// the clear-client capability is always null.
        /// </summary>
        PT_TV_BTA_BM.BTADocRegisterDrmClient IConverter<IDrmClient, PT_TV_BTA_BM.BTADocRegisterDrmClient>.Convert(IDrmClient source)
        {
            return new PT_TV_BTA_BM.BTADocRegisterDrmClient
            {
                IsSessionBasedRegistration = !string.IsNullOrEmpty(((IStreamingPropertiesBase)source).SessionBasedId),
                SessionBasedDeviceId = ((IStreamingPropertiesBase)source).SessionBasedId,
                DrmClientCapability = new PT_TV_BTA_BM.T_DrmClientCapability
                {
                    ClientInstanceId = source.DrmClientInstanceId,
                    SystemExternalId = source.DrmSystemExternalId.Name,
                    ClientDeviceId = source.DrmClientDeviceId,
                    MimeTypes = _MimeTypeToStringConverter.Convert(source.MimeTypes)
                },
                ClearClientCapability = null
            };
        }

        /// <summary>
        /// The same session flag rule applies here, but the client is identified only by its
        /// instance and device ids. No system id or MIME types are sent, and ClearClientInstanceId
        /// stays null.
        /// </summary>
        PT_TV_BTA_BM.BTADocUnregisterDrmClient IConverter<IDrmClient, PT_TV_BTA_BM.BTADocUnregisterDrmClient>.Convert(
            IDrmClient source)
        {
            return new PT_TV_BTA_BM.BTADocUnregisterDrmClient
            {
                IsSessionBasedRegistration = !string.IsNullOrEmpty(((IStreamingPropertiesBase)source).SessionBasedId),
                SessionBasedDeviceId = ((IStreamingPropertiesBase)source).SessionBasedId,
                DrmClientInstanceId = source.DrmClientInstanceId,
                DrmClientDeviceId = source.DrmClientDeviceId,
                ClearClientInstanceId = null
            };
        }

        /// <summary>
        /// The session flag follows the same rule as registration. The update parameters carry the
        /// instance id, device id and MIME types, but no system external id.
        /// </summary>
        PT_TV_BTA_BM.BTADocUpdateDrmClientRegistration IConverter<IDrmClient, PT_TV_BTA_BM.BTADocUpdateDrmClientRegistration>.Convert(IDrmClient source)
        {
            return new PT_TV_BTA_BM.BTADocUpdateDrmClientRegistration
            {
                IsSessionBasedRegistration = !string.IsNullOrEmpty(((IStreamingPropertiesBase)source).SessionBasedId),
                SessionBasedDeviceId = ((IStreamingPropertiesBase)source).SessionBasedId,
                DrmClientCapability = new PT_TV_BTA_BM.T_UpdateDRMClientCapabilityParameters
                {
                    ClientInstanceId = source.DrmClientInstanceId,
                    ClientDeviceId = source.DrmClientDeviceId,
                    MimeTypes = _MimeTypeToStringConverter.Convert(source.MimeTypes)
                },
                ClearClientCapability = null
            };
        }

        /// <summary>
        /// Builds one DRM client per supported streaming type: HLS_Verimatrix maps to HLS,
        /// MSS_PlayReady to MSS and Dash_Widevine to Dash, each with one matching MIME type. Any
        /// other type is skipped, so an empty or fully unsupported list yields an empty collection.
        /// Item2 supplies the device id, and Item3 goes into the instance id.
        /// </summary>
        ICollection<IDrmClient> IConverter<Tuple<ICollection<StreamingType>, PT_TV_DM.IDeviceInfo, string>, ICollection<IDrmClient>>.Convert(Tuple<ICollection<StreamingType>, PT_TV_DM.IDeviceInfo, string> source)
        {
            List<IDrmClient> result = new List<IDrmClient>();

            foreach (StreamingType streamingType in source.Item1)
            {
                DrmSystemExternalInstanceType drmSystem;
                // A fresh list is made on each pass so that no two clients share one MIME
                // collection.
                List<MimeType> mimeTypes = new List<MimeType>();

                if (streamingType == StreamingType.HLS_Verimatrix)
                {
                    drmSystem = DrmSystemExternalInstanceType.HLS;
                    mimeTypes.Add(MimeType.HLS);
                }
                else if (streamingType == StreamingType.MSS_PlayReady)
                {
                    drmSystem = DrmSystemExternalInstanceType.MSS;
                    mimeTypes.Add(MimeType.MSS);
                }
                else if (streamingType == StreamingType.Dash_Widevine)
                {
                    drmSystem = DrmSystemExternalInstanceType.Dash;
                    mimeTypes.Add(MimeType.Dash);
                }
                else
                {
                    continue;
                }

                IDrmClient drmClient = new DrmClient();
                drmClient.DrmSystemExternalId = drmSystem;
                // With Item3 "7" and a system whose Name is N, the id becomes "D_7_N". If Item1
                // names the same streaming type twice, two clients with the same instance id are
                // produced.
                drmClient.DrmClientInstanceId = "D_" + source.Item3 + "_" + drmSystem.Name;
                drmClient.DrmClientDeviceId = source.Item2.DrmClientDeviceId;
                drmClient.MimeTypes = mimeTypes;

                // SessionBasedId is set only when the device info implements
                // ISessionBasedDeviceInfo. That id later decides IsSessionBasedRegistration in the
                // document conversions.
                ISessionBasedDeviceInfo sessionBasedDeviceInfo = source.Item2 as ISessionBasedDeviceInfo;
                if (sessionBasedDeviceInfo != null)
                {
                    ((IStreamingPropertiesBase)drmClient).SessionBasedId = sessionBasedDeviceInfo.SessionDeviceId;
                }

                result.Add(drmClient);
            }

            return result;
        }

        /// <summary>
        /// Uses the same streaming-type mapping and session handling as the three-item version, but
        /// takes the instance-id suffix from Item4.
        /// </summary>
        ICollection<IDrmClient> IConverter<Tuple<ICollection<StreamingType>, PT_TV_DM.IDeviceInfo, DM.ISystemInformation, string>, ICollection<IDrmClient>>.Convert(Tuple<ICollection<StreamingType>, PT_TV_DM.IDeviceInfo, DM.ISystemInformation, string> source)
        {
            List<IDrmClient> result = new List<IDrmClient>();

            foreach (StreamingType streamingType in source.Item1)
            {
                DrmSystemExternalInstanceType drmSystem;
                List<MimeType> mimeTypes = new List<MimeType>();

                if (streamingType == StreamingType.HLS_Verimatrix)
                {
                    drmSystem = DrmSystemExternalInstanceType.HLS;
                    mimeTypes.Add(MimeType.HLS);
                }
                else if (streamingType == StreamingType.MSS_PlayReady)
                {
                    drmSystem = DrmSystemExternalInstanceType.MSS;
                    mimeTypes.Add(MimeType.MSS);
                }
                else if (streamingType == StreamingType.Dash_Widevine)
                {
                    drmSystem = DrmSystemExternalInstanceType.Dash;
                    mimeTypes.Add(MimeType.Dash);
                }
                else
                {
                    continue;
                }

                IDrmClient drmClient = new DrmClient
                {
                    DrmSystemExternalId = drmSystem,
                    DrmClientInstanceId = "D_" + source.Item4 + "_" + drmSystem.Name,
                    DrmClientDeviceId = source.Item2.DrmClientDeviceId,
                    MimeTypes = mimeTypes
                };

                ISessionBasedDeviceInfo sessionBasedDeviceInfo = source.Item2 as ISessionBasedDeviceInfo;
                if (sessionBasedDeviceInfo != null)
                {
                    ((IStreamingPropertiesBase)drmClient).SessionBasedId = sessionBasedDeviceInfo.SessionDeviceId;
                }

                result.Add(drmClient);
            }

            return result;
        }

        /// <summary>
        /// Produces BTA capabilities directly instead of clients, with the same streaming-type
        /// mapping and the "D_" + Item4 + "_" + Name instance id. The device id comes from the
        /// system information in Item3, and no session id is involved.
        /// </summary>
        ICollection<PT_TV_BTA_BM.T_DrmClientCapability> IConverter<Tuple<ICollection<StreamingType>, DM.DeviceType, DM.ISystemInformation, string>, ICollection<PT_TV_BTA_BM.T_DrmClientCapability>>.Convert(Tuple<ICollection<StreamingType>, DM.DeviceType, DM.ISystemInformation, string> source)
        {
            List<PT_TV_BTA_BM.T_DrmClientCapability> result = new List<PT_TV_BTA_BM.T_DrmClientCapability>();

            foreach (StreamingType streamingType in source.Item1)
            {
                DrmSystemExternalInstanceType drmSystem;
                List<MimeType> mimeTypes = new List<MimeType>();

                if (streamingType == StreamingType.HLS_Verimatrix)
                {
                    drmSystem = DrmSystemExternalInstanceType.HLS;
                    mimeTypes.Add(MimeType.HLS);
                }
                else if (streamingType == StreamingType.MSS_PlayReady)
                {
                    drmSystem = DrmSystemExternalInstanceType.MSS;
                    mimeTypes.Add(MimeType.MSS);
                }
                else if (streamingType == StreamingType.Dash_Widevine)
                {
                    drmSystem = DrmSystemExternalInstanceType.Dash;
                    mimeTypes.Add(MimeType.Dash);
                }
                else
                {
                    continue;
                }

                PT_TV_BTA_BM.T_DrmClientCapability capability = new PT_TV_BTA_BM.T_DrmClientCapability
                {
                    SystemExternalId = drmSystem.Name,
                    ClientInstanceId = "D_" + source.Item4 + "_" + drmSystem.Name,
                    ClientDeviceId = source.Item3.DrmDeviceId,
                    MimeTypes = MimeTypeToStringConverter.Convert(mimeTypes)
                };

                result.Add(capability);
            }

            return result;
        }

        /// <summary>
        /// A null list gives null; otherwise each element is converted in order into a new list.
        /// </summary>
        public ICollection<IClearClient> Convert(PT_TV_BTA_BM.T_ClearClientCapabilityList source)
        {
            if (source == null)
            {
                return null;
            }

            return source.Select(capability => Convert(capability)).ToList();
        }

        /// <summary>
        /// A clear client carries only an instance id and MIME types, with no DRM system or device
        /// id, and its SessionBasedId starts as null.
        /// </summary>
        public IClearClient Convert(PT_TV_BTA_BM.T_ClearClientCapability source)
        {
            if (source == null)
            {
                return null;
            }

            return new ClearClient
            {
                SessionBasedId = null,
                ClearClientInstanceId = source.ClearClientInstanceId,
                MimeTypes = _StringToMimeTypeConverter.Convert(source.MimeTypes)
            };
        }
    }
}
