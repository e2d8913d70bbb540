/*
 * Copies the id and name of a channel type between its data-model and domain forms. The domain
 * type gets both values through an object initializer, while the data type takes the id through
 * its constructor and the name afterwards. A null source throws NullReferenceException in either
 * direction.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Converters
{
    public class ChannelTypeConverter : IConverter<global::Bellelin.TV.DataModel.IChannelType, DomainModel.IChannelType>, IConverter<DomainModel.IChannelType, global::Bellelin.TV.DataModel.IChannelType>
    {
        DomainModel.IChannelType IConverter<global::Bellelin.TV.DataModel.IChannelType, DomainModel.IChannelType>.Convert(global::Bellelin.TV.DataModel.IChannelType source)
        {
            return Convert(source);
        }

        protected virtual DomainModel.IChannelType Convert(global::Bellelin.TV.DataModel.IChannelType source)
        {
            return new DomainModel.ChannelType
            {
                Id = source.Id,
                Name = source.Name
            };
        }

        global::Bellelin.TV.DataModel.IChannelType IConverter<DomainModel.IChannelType, global::Bellelin.TV.DataModel.IChannelType>.Convert(DomainModel.IChannelType source)
        {
            return Convert(source);
        }

        protected virtual global::Bellelin.TV.DataModel.IChannelType Convert(DomainModel.IChannelType source)
        {
            return new DataModel.ChannelType(source.Id)
            {
                Name = source.Name
            };
        }
    }
}
