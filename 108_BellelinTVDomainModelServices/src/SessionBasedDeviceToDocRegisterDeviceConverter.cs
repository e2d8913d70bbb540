/*
 * Turns a session-based device into a v51 registration document for the BTA model. The device type
 * is read once and mapped through three injected converters to the registration type, subtype and
 * external id. A fourth converter builds the nested device-info block, and the remaining fields
 * are copied or fixed.
 */
namespace Bellelin.TV.DomainModelServices
{
    using System;

    using Bellelin.Core.Conversion;
    using Bellelin.TV.DomainModel;
    using Bellelin.BTA.Model;

    public class SessionBasedDeviceToDocRegisterDeviceConverter : BaseConverter<ISessionBasedDevice, BTADocRegisterDevice_v51>
    {
        /// <summary>
        /// These are get-only virtual properties set in the constructor; an override of a getter
        /// replaces the converter that Convert uses.
        /// </summary>
        protected virtual IConverter<ISessionBasedDevice, G_XDeviceInfoSequence> SessionBasedToBTADeviceInfoSequenceConverter
        {
            get;
        }

        protected virtual IConverter<ClientDeviceType, DeviceTypeExternalId> ClientDeviceTypeToDeviceTypeExternalIdConverter
        {
            get;
        }
        protected virtual IConverter<ClientDeviceType, T_RegisteredDeviceType> ClientDeviceTypeToT_RegisteredDeviceTypeConverter
        {
            get;
        }

        protected virtual IConverter<ClientDeviceType, T_RegisteredDeviceSubType> ClientDeviceTypeToT_RegisteredDeviceSubTypeConverter
        {
            get;
        }

        /// <summary>
        /// The subtype converter comes before the type converter here, unlike the property order,
        /// so arguments must be matched by type.
        /// </summary>
        public SessionBasedDeviceToDocRegisterDeviceConverter(IConverter<ISessionBasedDevice, G_XDeviceInfoSequence> sessionBasedToBTADeviceInfoSequenceConverter, IConverter<ClientDeviceType, DeviceTypeExternalId> clientDeviceTypeToDeviceTypeExternalIdConverter, IConverter<ClientDeviceType, T_RegisteredDeviceSubType> clientDeviceTypeToT_RegisteredDeviceSubTypeConverter, IConverter<ClientDeviceType, T_RegisteredDeviceType> clientDeviceTypeToT_RegisteredDeviceTypeConverter)
        {
            this.SessionBasedToBTADeviceInfoSequenceConverter = sessionBasedToBTADeviceInfoSequenceConverter ?? throw new ArgumentNullException(nameof(sessionBasedToBTADeviceInfoSequenceConverter));
            this.ClientDeviceTypeToDeviceTypeExternalIdConverter = clientDeviceTypeToDeviceTypeExternalIdConverter ?? throw new ArgumentNullException(nameof(clientDeviceTypeToDeviceTypeExternalIdConverter));
            this.ClientDeviceTypeToT_RegisteredDeviceSubTypeConverter = clientDeviceTypeToT_RegisteredDeviceSubTypeConverter ?? throw new ArgumentNullException(nameof(clientDeviceTypeToT_RegisteredDeviceSubTypeConverter));
            this.ClientDeviceTypeToT_RegisteredDeviceTypeConverter = clientDeviceTypeToT_RegisteredDeviceTypeConverter ?? throw new ArgumentNullException(nameof(clientDeviceTypeToT_RegisteredDeviceTypeConverter));
        }

        protected override BTADocRegisterDevice_v51 Convert(ISessionBasedDevice source)
        {
            // Null fails early, before any of the four converters is invoked.
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // One device type value feeds all three type-related converters, so they always see
            // the same input.
            ClientDeviceType clientDeviceType = source.Type;
            return new BTADocRegisterDevice_v51()
            {
                DeviceType = this.ClientDeviceTypeToT_RegisteredDeviceTypeConverter.Convert(clientDeviceType),
                DeviceMDP = T_MDPName.OTT,
                SoftwareVersion = source.SoftwareVersion,
                DeviceName = source.Name,
                DeviceSubType = this.ClientDeviceTypeToT_RegisteredDeviceSubTypeConverter.Convert(clientDeviceType),
                SessionDeviceIdLifeTimeInSeconds = (int)source.SessionLifeTime.TotalSeconds,
                IsSessionBasedRegistration = true,
                BEPDeviceTypeExternalId = this.ClientDeviceTypeToDeviceTypeExternalIdConverter.Convert(clientDeviceType),
                OtherDeviceRegistration = new G_51_OtherDeviceRegistration()
                {
                    XDeviceInfo = new T_XDeviceInfo()
                    {
                        XDeviceInfo = this.SessionBasedToBTADeviceInfoSequenceConverter.Convert(source),
                    },
                },
            };
        }
    }
}
