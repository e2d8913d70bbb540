/*
 * Maps a data-model channel subtype to the domain ChannelSubType instance whose Name matches.
 */
using System;
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel.Converters;

namespace Bellelin.TV.DomainModel.Converters
{
	public class ChannelSubTypeConverter : IConverter<IChannelSubType, ChannelSubType>
	{
		ChannelSubType IConverter<IChannelSubType, ChannelSubType>.Convert(IChannelSubType source)
		{
			return ConvertToDomain(source);
		}

		protected virtual ChannelSubType ConvertToDomain(IChannelSubType subType)
		{
			// Null input maps to Undefined; a name with no match yields the default value from
			// FirstOrDefault.
			if(subType == null)
				return ChannelSubType.Undefined;
			return ChannelSubType.Values.FirstOrDefault(cst => cst.Name == subType.Name);
		}
	}
}
