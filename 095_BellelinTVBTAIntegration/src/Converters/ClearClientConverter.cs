/*
 * Maps clear streaming clients between the domain model and BTA documents. An IClearClient becomes
 * a register, update or unregister request, a BTA capability list becomes IClearClient objects,
 * and streaming types plus device and system information become one clear client or capability. In
 * the tuple conversions the instance id comes from the system-information converter, and mime
 * types pass through the streaming-type converter before the bidirectional MIME converter. Each
 * explicit interface implementation only forwards to a protected virtual method, so a subclass can
 * change any mapping by overriding it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Bellelin.Core.Conversion;
using Bellelin.BTA.Model;
using Bellelin.TV.DataModel;
using Bellelin.DeviceManagement;
using Bellelin.Core.Extensions;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <summary>
    /// Several of these interfaces share the source type IClearClient, so each one is implemented
    /// explicitly and the caller picks the mapping through the interface it holds.
    /// </summary>
    public class ClearClientConverter : 
        IConverter<T_ClearClientCapabilityList, ICollection<IClearClient>>,
        IConverter<IClearClient, BTADocRegisterDrmClient>,
        IConverter<IClearClient, BTADocUnregisterDrmClient>,
        IConverter<IClearClient, BTADocUpdateDrmClientRegistration>,
        IConverter<(ICollection<StreamingType>, IDeviceInfo, ISystemInformation), ICollection<IClearClient>>,
        IConverter<(ICollection<StreamingType>, ISystemInformation), ICollection<T_ClearClientCapability>>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ClearClientConverter(IBidirectionalConverter<List<MIMEType>, ICollection<MimeType>> mimeTypeConverter)
            :this(mimeTypeConverter,
                new SystemInformationToClearClientInstanceIdConverter(),
                new ClearClientMimeTypesConverter())
        {

        }
        /// <summary>
        /// Every dependency is required: a null argument throws ArgumentNullException, so the
        /// stored converters are non-null after construction.
        /// </summary>
        public ClearClientConverter(IBidirectionalConverter<List<MIMEType>, ICollection<MimeType>> mimeTypeConverter, IConverter<ISystemInformation, string> systemInformationToClientInstanceIdConverter, IConverter<ICollection<StreamingType>, IList<MimeType>> streamingTypeCollectionToMimeTypeListConverter)
        {
            this.MimeTypeConverter = mimeTypeConverter ?? throw new ArgumentNullException("mimeTypeConverter");
            this.SystemInformationToClientInstanceIdConverter = systemInformationToClientInstanceIdConverter ?? throw new ArgumentNullException("systemInformationToClientInstanceIdConverter");
            this.StreamingTypeCollectionToMimeTypeListConverter = streamingTypeCollectionToMimeTypeListConverter ?? throw new ArgumentNullException("streamingTypeCollectionToMimeTypeListConverter");
        }

        /// <summary>
        /// Used in both directions: domain MimeType collections become BTA MIMEType lists for
        /// requests and capabilities, and BTA lists become domain collections when reading a
        /// capability list.
        /// </summary>
        protected virtual IBidirectionalConverter<List<MIMEType>, ICollection<MimeType>> MimeTypeConverter { get; }

        protected virtual IConverter<ISystemInformation, string> SystemInformationToClientInstanceIdConverter { get; }

        protected virtual IConverter<ICollection<StreamingType>, IList<MimeType>> StreamingTypeCollectionToMimeTypeListConverter { get; }


        /// <summary>
        /// Builds a registration request that carries only the clear-client capability and leaves
        /// the DRM capability null. The session flag comes from SessionBasedId: "abc" gives true,
        /// while null or "" gives false, but SessionBasedDeviceId still receives the raw value in
        /// every case.
        /// </summary>
        protected virtual BTADocRegisterDrmClient ConvertToBTADocRegisteredDRMClient(IClearClient source)
        {
            if (source != null)
            {
                return new BTADocRegisterDrmClient
                {
                    IsSessionBasedRegistration = !string.IsNullOrEmpty(source.SessionBasedId),
                    SessionBasedDeviceId = source.SessionBasedId,
                    DrmClientCapability = null,
                    ClearClientCapability = new T_ClearClientCapability
                    {
                        ClearClientInstanceId = source.ClearClientInstanceId,
                        MimeTypes = this.MimeTypeConverter.Convert(source.MimeTypes)
                    }
                };
            }

            return null;
        }

        /// <summary>
        /// Unregistration sends no mime types, only the instance id and the same two session fields
        /// as the register mapping.
        /// </summary>
        protected virtual BTADocUnregisterDrmClient ConvertToBTADocUnregisterDRMClient(IClearClient source)
        {
            if (source != null)
            {
                return new BTADocUnregisterDrmClient
                {
                    IsSessionBasedRegistration = !string.IsNullOrEmpty(source.SessionBasedId),
                    SessionBasedDeviceId = source.SessionBasedId,
                    ClearClientInstanceId = source.ClearClientInstanceId
                };
            }

            return null;
        }

        /// <summary>
        /// Fills the same fields as the register mapping, but in the update document type, so the
        /// two mappings must be kept in step.
        /// </summary>
        protected virtual BTADocUpdateDrmClientRegistration ConvertToBTADocUpdateDrmClientRegistration(IClearClient source)
        {
            if (source != null)
            {
                return new BTADocUpdateDrmClientRegistration
                {
                    IsSessionBasedRegistration = !string.IsNullOrEmpty(source.SessionBasedId),
                    SessionBasedDeviceId = source.SessionBasedId,
                    DrmClientCapability = null,
                    ClearClientCapability = new T_ClearClientCapability
                    {
                        ClearClientInstanceId = source.ClearClientInstanceId,
                        MimeTypes = this.MimeTypeConverter.Convert(source.MimeTypes)
                    }
                };
            }

            return null;
        }

        /// <summary>
        /// Returns a one-element array. SessionBasedId is set only when the device info is an
        /// ISessionBasedDeviceInfo; any other device info, or null, leaves it null, and the
        /// register mapping then reports the client as not session-based.
        /// </summary>
        protected virtual ICollection<IClearClient> Convert((ICollection<StreamingType>, IDeviceInfo, ISystemInformation) source)
        {
            return new[]
                {
                    new ClearClient
                    {
                        ClearClientInstanceId = this.SystemInformationToClientInstanceIdConverter.Convert(source.Item3),
                        MimeTypes = this.StreamingTypeCollectionToMimeTypeListConverter.Convert(source.Item1),
                        SessionBasedId = source.Item2 is ISessionBasedDeviceInfo sessionBasedDeviceInfo ? sessionBasedDeviceInfo.SessionDeviceId : null
                    }
                };
        }

        /// <summary>
        /// Returns one capability with no session data. Mime types go through two steps: with the
        /// default streaming-type converter, [HLS_Clear, Dash_Clear] first becomes the domain list
        /// [HLS, Dash], and the MIME converter then turns that into the BTA list.
        /// </summary>
        protected virtual ICollection<T_ClearClientCapability> Convert((ICollection<StreamingType>, ISystemInformation) source)
        {
            return new[]
            {
                new T_ClearClientCapability
                {
                    ClearClientInstanceId = this.SystemInformationToClientInstanceIdConverter.Convert(source.Item2),
                    MimeTypes = this.MimeTypeConverter.Convert(this.StreamingTypeCollectionToMimeTypeListConverter.Convert(source.Item1))
                }
            };
        }

        /// <summary>
        /// A null list returns null; otherwise ToList builds the result at once, one entry per
        /// capability, in source order.
        /// </summary>
        protected virtual ICollection<IClearClient> Convert(T_ClearClientCapabilityList source)
        {
            if (source == null)
            {
                return null;
            }

            return source.Select(ccc =>
            {
                // A null capability is kept as a null entry rather than dropped, so the result has
                // the same count as the source.
                if (ccc != null)
                {
                    // SessionBasedId is null because a BTA capability carries no session id; mime
                    // types are converted from the BTA form back to the domain form.
                    IClearClient clearClient = new ClearClient
                    {
                        SessionBasedId = null,
                        ClearClientInstanceId = ccc.ClearClientInstanceId,
                        MimeTypes = this.MimeTypeConverter.Convert(ccc.MimeTypes)
                    };
                    return clearClient;
                }
                return null;
            }).ToList();
        }

        /// <summary>
        /// These forward to differently named protected methods because C# cannot overload Convert
        /// by return type alone.
        /// </summary>
        BTADocRegisterDrmClient IConverter<IClearClient, BTADocRegisterDrmClient>.Convert(IClearClient source)
        {
            return this.ConvertToBTADocRegisteredDRMClient(source);
        }

        BTADocUnregisterDrmClient IConverter<IClearClient, BTADocUnregisterDrmClient>.Convert(IClearClient source)
        {
            return this.ConvertToBTADocUnregisterDRMClient(source);
        }

        BTADocUpdateDrmClientRegistration IConverter<IClearClient, BTADocUpdateDrmClientRegistration>.Convert(IClearClient source)
        {
            return this.ConvertToBTADocUpdateDrmClientRegistration(source);
        }

        ICollection<IClearClient> IConverter<(ICollection<StreamingType>, IDeviceInfo, ISystemInformation), ICollection<IClearClient>>.Convert((ICollection<StreamingType>, IDeviceInfo, ISystemInformation) source)
        {
            return this.Convert(source);
        }

        ICollection<T_ClearClientCapability> IConverter<(ICollection<StreamingType>, ISystemInformation), ICollection<T_ClearClientCapability>>.Convert((ICollection<StreamingType>, ISystemInformation) source)
        {
            return this.Convert(source);
        }

        ICollection<IClearClient> IConverter<T_ClearClientCapabilityList, ICollection<IClearClient>>.Convert(T_ClearClientCapabilityList source)
        {
            return this.Convert(source);
        }
    }
}
