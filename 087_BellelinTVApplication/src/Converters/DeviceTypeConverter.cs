/*
 * Maps device-type enum values between the data model and the domain model, with one explicit
 * interface method per direction. OTTDevice pairs with OTT and SetTopBox pairs with STB. Any other
 * value, Undefined included, becomes Undefined on the other side.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel.EnumTypes;

namespace Bellelin.TV.Application.Converters
{
	public class DeviceTypeConverter : IConverter<Bellelin.TV.DataModel.EnumTypes.DeviceType, Bellelin.TV.DomainModel.EnumTypes.DeviceType>, IConverter<Bellelin.TV.DomainModel.EnumTypes.DeviceType, Bellelin.TV.DataModel.EnumTypes.DeviceType>
	{
		Bellelin.TV.DomainModel.EnumTypes.DeviceType IConverter<Bellelin.TV.DataModel.EnumTypes.DeviceType, Bellelin.TV.DomainModel.EnumTypes.DeviceType>.Convert(Bellelin.TV.DataModel.EnumTypes.DeviceType source)
		{
			if (source == DataModel.EnumTypes.DeviceType.OTTDevice)
			{
				return DomainModel.EnumTypes.DeviceType.OTT;
			}
			if (source == DataModel.EnumTypes.DeviceType.SetTopBox)
			{
				return DomainModel.EnumTypes.DeviceType.STB;
			}
			// Any value other than the two matched ones falls back to Undefined rather than
			// throwing, so a round trip of an unmatched value ends as Undefined.
			return DomainModel.EnumTypes.DeviceType.Undefined;
		}

		Bellelin.TV.DataModel.EnumTypes.DeviceType IConverter<Bellelin.TV.DomainModel.EnumTypes.DeviceType, Bellelin.TV.DataModel.EnumTypes.DeviceType>.Convert(Bellelin.TV.DomainModel.EnumTypes.DeviceType source)
		{
			if (source == DomainModel.EnumTypes.DeviceType.OTT)
			{
				return DataModel.EnumTypes.DeviceType.OTTDevice;
			}
			if (source == DomainModel.EnumTypes.DeviceType.STB)
			{
				return DataModel.EnumTypes.DeviceType.SetTopBox;
			}
			// The same fallback applies in this direction: an unmatched domain value becomes the
			// data-model Undefined.
			return DataModel.EnumTypes.DeviceType.Undefined;
		}
	}
}
