/*
 * Maps a data-model channel subtype to the domain ChannelSubType value with the same Name, through
 * a protected virtual method that a subclass can override.
 */
using DataModel = Bellelin.TV.DataModel;
using Bellelin.Core.Conversion;
using System.Linq;

namespace Bellelin.TV.DomainModel.Converters
{
    public class ChannelSubTypeConverter : IConverter<DataModel.IChannelSubType, ChannelSubType>
    {
        #region IConverter<IChannelSupType,ChannelSubType> Interface

        ChannelSubType IConverter<DataModel.IChannelSubType, ChannelSubType>.Convert(DataModel.IChannelSubType source)
        {
            return ConvertToDomain(source);
        }

        #endregion

        #region Protected methods
        protected virtual ChannelSubType ConvertToDomain(DataModel.IChannelSubType subType)
        {
            if (subType == null)
            {
                return ChannelSubType.Undefined;
            }

            // Names are compared with ordinal, case-sensitive string equality; if no value
            // matches, FirstOrDefault returns the type's default rather than Undefined.
            return ChannelSubType.Values.FirstOrDefault(cst => cst.Name == subType.Name);
        }
        #endregion
    }
}
