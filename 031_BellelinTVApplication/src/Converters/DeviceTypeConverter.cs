/*
 * Maps device types between the data-model and domain-model enumerations in both directions. Only
 * two members are paired: OTTDevice with OTT, and SetTopBox with STB. Every other value, in either
 * direction, collapses to that enum's Undefined, so a round trip preserves only those two.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel.EnumTypes;
using Bellelin.TV.DomainModel.EnumTypes;
using System;
using System.Text;

namespace Bellelin.TV.Application.Converters
{
    public class DeviceTypeConverter :
        IConverter<Bellelin.TV.DataModel.EnumTypes.DeviceType, Bellelin.TV.DomainModel.EnumTypes.DeviceType>,
        IConverter<Bellelin.TV.DomainModel.EnumTypes.DeviceType, Bellelin.TV.DataModel.EnumTypes.DeviceType>
    {
        Bellelin.TV.DomainModel.EnumTypes.DeviceType IConverter<Bellelin.TV.DataModel.EnumTypes.DeviceType, Bellelin.TV.DomainModel.EnumTypes.DeviceType>.Convert(Bellelin.TV.DataModel.EnumTypes.DeviceType source)
        {
            // For example, data-model OTTDevice becomes domain-model OTT, and the method below
            // turns that OTT back into OTTDevice.
            if (source == Bellelin.TV.DataModel.EnumTypes.DeviceType.OTTDevice) return Bellelin.TV.DomainModel.EnumTypes.DeviceType.OTT;
            if (source == Bellelin.TV.DataModel.EnumTypes.DeviceType.SetTopBox) return Bellelin.TV.DomainModel.EnumTypes.DeviceType.STB;

            // Any data-model value not matched above ends here, including numeric values outside
            // the declared members.
            return Bellelin.TV.DomainModel.EnumTypes.DeviceType.Undefined;
        }

        Bellelin.TV.DataModel.EnumTypes.DeviceType IConverter<Bellelin.TV.DomainModel.EnumTypes.DeviceType, Bellelin.TV.DataModel.EnumTypes.DeviceType>.Convert(Bellelin.TV.DomainModel.EnumTypes.DeviceType source)
        {
            if (source == Bellelin.TV.DomainModel.EnumTypes.DeviceType.OTT) return Bellelin.TV.DataModel.EnumTypes.DeviceType.OTTDevice;
            if (source == Bellelin.TV.DomainModel.EnumTypes.DeviceType.STB) return Bellelin.TV.DataModel.EnumTypes.DeviceType.SetTopBox;

            return Bellelin.TV.DataModel.EnumTypes.DeviceType.Undefined;
        }
    }
}
