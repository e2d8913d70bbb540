using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Converters
{
    /// <summary>
    /// Copies id and name between the data and domain channel type models.
    /// </summary>
    public class ChannelTypeConverter : IConverter<DataModel.IChannelType, DomainModel.IChannelType>, IConverter<DomainModel.IChannelType, DataModel.IChannelType>
    {
        DomainModel.IChannelType IConverter<DataModel.IChannelType, DomainModel.IChannelType>.Convert(DataModel.IChannelType source)
        {
            return Convert(source);
        }

        protected virtual DomainModel.IChannelType Convert(DataModel.IChannelType source)
        {
            return new DomainModel.ChannelType
            {
                Id = source.Id,
                Name = source.Name
            };
        }

        DataModel.IChannelType IConverter<DomainModel.IChannelType, DataModel.IChannelType>.Convert(DomainModel.IChannelType source)
        {
            return Convert(source);
        }

        protected virtual DataModel.IChannelType Convert(DomainModel.IChannelType source)
        {
            // The id goes through the data model constructor while the name is set afterwards.
            return new DataModel.ChannelType(source.Id)
            {
                Name = source.Name
            };
        }
    }
}
