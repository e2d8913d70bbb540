/*
 * Builds a session-based registration document from a session-based device. The device type picks
 * the value for BEPDeviceExternalId and the registered type and subtype, while name, software
 * version and session lifetime are copied from the source. A separate injected converter builds
 * the nested device-info sequence. The explicit interface Convert forwards to a protected virtual
 * one that a subclass can override.
 */
using Bellelin.TV.DomainModel;
using System;
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.Conversion;
namespace Bellelin.TV.DomainModelServices
{
    public class SessionBasedDeviceToDocRegisterDeviceConverter : IConverter<ISessionBasedDevice, BTADocRegisterDevice_v51>
    {
        #region constructor
        /// <summary>
        /// The nested-sequence converter is required; null throws ArgumentNullException.
        /// </summary>
        public SessionBasedDeviceToDocRegisterDeviceConverter(
            IConverter<ISessionBasedDevice, G_XDeviceInfoSequence> sessionBasedToBTADeviceInfoSequenceConverter)
        {
            this.SessionBasedToBTADeviceInfoSequenceConverter = sessionBasedToBTADeviceInfoSequenceConverter
                ?? 
                throw new ArgumentNullException("sessionBasedToBTADeviceInfoSequenceConverter");        
        }
        #endregion


        #region Properties
        protected virtual IConverter<ISessionBasedDevice, G_XDeviceInfoSequence> SessionBasedToBTADeviceInfoSequenceConverter 
        {
            get; 
        }
        #endregion

        BTADocRegisterDevice_v51 IConverter<ISessionBasedDevice, BTADocRegisterDevice_v51>.Convert(ISessionBasedDevice source)
        {
            return this.Convert(source);
        }

        protected virtual BTADocRegisterDevice_v51 Convert(ISessionBasedDevice source)
        {
            // For any type other than the two handled below, BEPDeviceExternalId stays null and
            // both type fields stay Undefined.
            var deviceOSType = default(string);
            var devicetype = T_RegisteredDeviceType.Undefined;
            var devicesubtype = T_RegisteredDeviceSubType.Undefined;

            if (source.Type == ClientDeviceType.ChromeCast)
            {
                deviceOSType = "WINDOWS";
                devicetype = T_RegisteredDeviceType.MediaRenderer;
                devicesubtype = T_RegisteredDeviceSubType.ChromeCast;
            }
            else if (source.Type == ClientDeviceType.SwipeBox)
            {
                deviceOSType = "ANDROID";
                devicetype = T_RegisteredDeviceType.MediaRenderer;
                devicesubtype = T_RegisteredDeviceSubType.ZappoMS;   
            }

            // IsSessionBasedRegistration is always true and DeviceMDP is always OTT, whatever the
            // source type.
            return new BTADocRegisterDevice_v51 
            {
                DeviceType = devicetype,
                DeviceMDP = T_MDPName.OTT,
                SoftwareVersion = source.SoftwareVersion,
                DeviceName = source.Name,
                DeviceSubType = devicesubtype,
                SessionDeviceIdLifeTimeInSeconds = (int)source.SessionLifeTime.TotalSeconds,
                IsSessionBasedRegistration = true,
                BEPDeviceExternalId = deviceOSType ,
                OtherDeviceRegistration = new G_51_OtherDeviceRegistration
                {
                    XDeviceInfo = new T_XDeviceInfo
                    {
                        XDeviceInfo = this.SessionBasedToBTADeviceInfoSequenceConverter.Convert(source)
                    }
                }
            };
        }     
    }
}
