/*
 * Converts clear-client capabilities between the BTA model and IClearClient, and builds the BTA
 * documents for registering, unregistering and updating a DRM client registration. In the BTA
 * capability, mime types are strings that the injected converter parses. The register and update
 * documents join mime-type names directly. Two further conversions build one capability from a set
 * of streaming types, an OS type and a string id. One yields an IClearClient that carries a
 * session device id when the device info is session based, and the other yields a
 * T_ClearClientCapability. Both keep only the HLS, MSS and Dash clear streaming types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ClearClientConverter : IConverter<T_ClearClientCapabilityList, ICollection<IClearClient>>,
                                        IConverter<T_ClearClientCapability, IClearClient>,
                                        IConverter<IClearClient, BTADocRegisterDrmClient>,
                                        IConverter<IClearClient, BTADocUnregisterDrmClient>,
                                        IConverter<IClearClient, BTADocUpdateDrmClientRegistration>,
                                        IConverter<Tuple<ICollection<StreamingType>, IDeviceInfo, OSType, string>, ICollection<IClearClient>>,
                                        IConverter<Tuple<ICollection<StreamingType>, OSType, string>, ICollection<T_ClearClientCapability>>
    {
        /// <summary>
        /// Both converters are required; a null one throws ArgumentNullException.
        /// </summary>
        public ClearClientConverter(IConverter<string, ICollection<MimeType>> mimeTypeConverter, IConverter<ICollection<MimeType>, string> mimeTypeToStringConverter)
        {
            _MimeTypeConverter = mimeTypeConverter ?? throw new ArgumentNullException(nameof(mimeTypeConverter));
            _MimeTypeToStringConverter = mimeTypeToStringConverter ?? throw new ArgumentNullException(nameof(mimeTypeToStringConverter));
        }

        private readonly IConverter<string, ICollection<MimeType>> _MimeTypeConverter;
        /// <summary>
        /// The single-capability conversion reads the field directly, so overriding this property
        /// does not change that path.
        /// </summary>
        protected virtual IConverter<string, ICollection<MimeType>> MimeTypeConverter {
            get { return this._MimeTypeConverter; }
        }

        private readonly IConverter<ICollection<MimeType>, string> _MimeTypeToStringConverter;
        /// <summary>
        /// The streaming-type conversion uses this to format its mime list as a string.
        /// </summary>
        protected virtual IConverter<ICollection<MimeType>, string> MimeTypeToStringConverter {
            get { return this._MimeTypeToStringConverter; }
        }

        public ICollection<IClearClient> Convert(T_ClearClientCapabilityList source)
        {
            List<IClearClient> result = null;
            if (source != null)
            {
                // A null list gives null. Each element goes through the single-capability
                // conversion, so null entries become null clients.
                result = source.Select(i => ((IConverter<T_ClearClientCapability, IClearClient>)this).Convert(i)).ToList();
            }
            return result;
        }

        IClearClient IConverter<T_ClearClientCapability, IClearClient>.Convert(T_ClearClientCapability source)
        {
            IClearClient item = null;
            if (source != null)
            {
                // SessionBasedId is set to null here, and the BTA mime string is parsed by the
                // injected converter.
                item = new ClearClient()
                {
                    SessionBasedId = null,
                    ClearClientInstanceId = source.ClearClientInstanceId,
                    MimeTypes = this._MimeTypeConverter.Convert(source.MimeTypes)
                };
            }
            return item;
        }

        BTADocRegisterDrmClient IConverter<IClearClient, BTADocRegisterDrmClient>.Convert(IClearClient source)
        {
            // Registration is session based exactly when SessionBasedId is non-empty. Mime type
            // names are joined with commas, so two types give "Name1,Name2"; the injected
            // formatter is not used.
            return new BTADocRegisterDrmClient()
            {
                IsSessionBasedRegistration = !string.IsNullOrEmpty(source.SessionBasedId),
                SessionBasedDeviceId = source.SessionBasedId,
                DrmClientCapability = null,
                ClearClientCapability = new T_ClearClientCapability()
                {
                    ClearClientInstanceId = source.ClearClientInstanceId,
                    MimeTypes = string.Join(",", source.MimeTypes.Select(x => x.Name)),
                }
            };
        }

        BTADocUnregisterDrmClient IConverter<IClearClient, BTADocUnregisterDrmClient>.Convert(IClearClient source)
        {
            // Unregistering carries only the instance id and the session fields.
            return new BTADocUnregisterDrmClient()
            {
                IsSessionBasedRegistration = !string.IsNullOrEmpty(source.SessionBasedId),
                SessionBasedDeviceId = source.SessionBasedId,
                ClearClientInstanceId = source.ClearClientInstanceId
            };
        }

        BTADocUpdateDrmClientRegistration IConverter<IClearClient, BTADocUpdateDrmClientRegistration>.Convert(IClearClient source)
        {
            // The update document is built the same way as the register document.
            return new BTADocUpdateDrmClientRegistration()
            {
                IsSessionBasedRegistration = !string.IsNullOrEmpty(source.SessionBasedId),
                SessionBasedDeviceId = source.SessionBasedId,
                DrmClientCapability = null,
                ClearClientCapability = new T_ClearClientCapability()
                {
                    ClearClientInstanceId = source.ClearClientInstanceId,
                    MimeTypes = string.Join(",", source.MimeTypes.Select(x => x.Name)),
                }
            };
        }

        /// <summary>
        /// Item1 holds the streaming types, Item2 the device info, Item3 the OS, and Item4 the
        /// identifier placed in the instance id.
        /// </summary>
        ICollection<IClearClient> IConverter<Tuple<ICollection<StreamingType>, IDeviceInfo, OSType, string>, ICollection<IClearClient>>.Convert(Tuple<ICollection<StreamingType>, IDeviceInfo, OSType, string> source)
        {
            var result = new List<IClearClient>();
            String osString = null;
            // Any OS other than iOS and Android maps to "PC".
            switch (source.Item3)
            {
                case OSType.iOS:
                {
                    osString = "IOS";
                } break;

                case OSType.Android:
                {
                    osString = "ANDROID";
                } break;

                default:
                {
                    osString = "PC";
                } break;
            }

            var mimeTypes = new List<MimeType>();

            // Other streaming types are skipped, and a repeated type adds its mime type again.
            foreach (var type in source.Item1) {
                if (type == StreamingType.HLS_Clear)
                {
                    mimeTypes.Add(MimeType.HLS);
                }
                else if (type == StreamingType.MSS_Clear)
                {
                    mimeTypes.Add(MimeType.MSS);
                }
                else if (type == StreamingType.Dash_Clear)
                {
                    mimeTypes.Add(MimeType.Dash);
                }
            }

            // For example, identifier "abc" on Android gives the instance id "C_abc_ANDROID".
            var clientCapability = new ClearClient {
                ClearClientInstanceId = $"C_{source.Item4}_{osString}",
                MimeTypes = mimeTypes
            };

            // Only a session-based device info sets SessionBasedId, and that makes the register,
            // unregister and update documents session based.
            var sessionBased = source.Item2 as ISessionBasedDeviceInfo;
            if (sessionBased != null) {
                clientCapability.SessionBasedId = sessionBased.SessionDeviceId;
            }

            // The result always holds exactly one client, even when no streaming type matched and
            // the mime list is empty.
            result.Add(clientCapability);

            return result;
        }

        /// <summary>
        /// Uses the same OS and streaming-type mapping as above, but without device info. Item3
        /// supplies the identifier, and the mime list is formatted by the injected formatter.
        /// </summary>
        ICollection<T_ClearClientCapability> IConverter<Tuple<ICollection<StreamingType>, OSType, string>, ICollection<T_ClearClientCapability>>.Convert(Tuple<ICollection<StreamingType>, OSType, string> source)
        {
            var result = new List<T_ClearClientCapability>();
            String osString = null;
            switch (source.Item2)
            {
                case OSType.iOS:
                    {
                    osString = "IOS";
                } break;

                case OSType.Android:
                    {
                    osString = "ANDROID";
                } break;

                default:
                    {
                    osString = "PC";
                } break;
            }

            var mimeTypes = new List<MimeType>();

            foreach (var type in source.Item1)
            {
                if (type == StreamingType.HLS_Clear)
                {
                    mimeTypes.Add(MimeType.HLS);
                }
                else if (type == StreamingType.MSS_Clear)
                {
                    mimeTypes.Add(MimeType.MSS);
                }
                else if (type == StreamingType.Dash_Clear)
                {
                    mimeTypes.Add(MimeType.Dash);
                }
            }

            var clientCapability = new T_ClearClientCapability
            {
                ClearClientInstanceId = $"C_{source.Item3}_{osString}",
                MimeTypes = this.MimeTypeToStringConverter.Convert(mimeTypes)
            };
            // Again the list always holds exactly one capability.
            result.Add(clientCapability);

            return result;
        }

    }
}
