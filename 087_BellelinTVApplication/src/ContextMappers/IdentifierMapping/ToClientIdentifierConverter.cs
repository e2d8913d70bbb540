/*
 * Derives a client identifier from a device's unique device id by putting it into a
 * registered-device record and passing that to IdentifierFactory; one shared instance is exposed.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;

namespace Bellelin.TV.Application.ContextMappers.IdentifierMapping
{
    public sealed class ToClientIdentifierConverter : BaseConverter<ISystemInformation, ClientIdentifier>
    {
        public static readonly ToClientIdentifierConverter Instance = new ToClientIdentifierConverter();

        private ToClientIdentifierConverter()
        {
            
        }


        protected override ClientIdentifier Convert(ISystemInformation source)
        {
            // A null source and a source without a unique device id both give null; an empty
            // string still produces an identifier.
            string systemId = source?.UniqueDeviceId;
            if (systemId == null)
            {
                return null;
            }

            var registeredDevice = new T_RegisteredDevice2()
            {
                DeviceId = systemId
            };

            return IdentifierFactory.CreateClientIdentifier(registeredDevice);
        }
    }
}
