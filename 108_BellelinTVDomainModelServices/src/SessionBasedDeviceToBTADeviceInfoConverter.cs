/*
 * Builds a BTA device-info sequence for a session-based device by copying only its manufacturer
 * and model.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using System;
using System.Text;

namespace Bellelin.TV.DomainModelServices
{
    public class SessionBasedDeviceToBTADeviceInfoConverter : IConverter<ISessionBasedDevice, G_XDeviceInfoSequence>
    {
        /// <summary>
        /// Forwards to the protected virtual Convert so subclasses can change the mapping.
        /// </summary>
        G_XDeviceInfoSequence IConverter<ISessionBasedDevice, G_XDeviceInfoSequence>.Convert(ISessionBasedDevice source)
        {
            return this.Convert(source);
        }

        protected virtual G_XDeviceInfoSequence Convert(ISessionBasedDevice source)
        {
            // There is no null check, so a null source fails when its properties are read.
            return new G_XDeviceInfoSequence() { Manufacturer = source.Manufacturer, Model = source.Model };
        }
    }
}
