/*
 * Maps a session-based device to a G_XDeviceInfoSequence by copying only its Manufacturer and
 * Model. The explicit interface method forwards to an overridable Convert.
 */
using System;
using System.Text;
using Bellelin.Core.Conversion;
using Bellelin.BTA.Model;
using Bellelin.TV.DomainModel;


namespace Bellelin.TV.DomainModelServices
{
    public class SessionBasedDeviceToBTADeviceInfoConverter : IConverter<ISessionBasedDevice, G_XDeviceInfoSequence>
    {
        G_XDeviceInfoSequence IConverter<ISessionBasedDevice, G_XDeviceInfoSequence>.Convert(ISessionBasedDevice source)
            => Convert(source);

        /// <summary>
        /// A null source throws NullReferenceException here, because nothing checks it first.
        /// </summary>
        protected virtual G_XDeviceInfoSequence Convert(ISessionBasedDevice source)
            => new G_XDeviceInfoSequence
            {
                Manufacturer = source.Manufacturer,
                Model = source.Model
            };
    }
}
