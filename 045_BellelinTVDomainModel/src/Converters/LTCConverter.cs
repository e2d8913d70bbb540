/*
 * Maps long-term and short-term conservation types between the data model and the domain model in
 * both directions, using the same else-if chain each way; a value that is neither gives null.
 */
using Bellelin.TV.DomainModel.EnumTypes;
using DataModAliasable = Bellelin.TV.DataModel.LTCType;
using DomAliasable = Bellelin.TV.DomainModel.EnumTypes.LTCType;

namespace Bellelin.TV.DomainModel.Converters
{
    using Bellelin.Core.Conversion;

    public class LTCConverter : IConverter<DataModAliasable, DomAliasable>, IConverter<DomAliasable, DataModAliasable>
    {
        #region IConverter<DataModAliasable,DomAliasable> Members

        public DomAliasable Convert(DataModAliasable source)
        {
            // Starts as null, so a data value that is neither ShortTermConservation nor
            // LongTermConservation is returned as null and callers receive null.
            DomAliasable returnValue = null;

            if (source == DataModAliasable.ShortTermConservation)
            {
                returnValue = DomAliasable.ShortTermConservation;
            }
            else if (source == DataModAliasable.LongTermConservation)
            {
                returnValue = DomAliasable.LongTermConservation;
            }

            return returnValue;
        }

        #endregion

        #region IConverter<DomAliasable,DataModAliasable> Members

        public DataModAliasable Convert(DomAliasable source)
        {
            // Mirrors the other direction, so converting either way and back returns the same
            // value for the two known types.
            DataModAliasable returnValue = null;

            if (source == DomAliasable.ShortTermConservation)
            {
                returnValue = DataModAliasable.ShortTermConservation;
            }
            else if (source == DomAliasable.LongTermConservation)
            {
                returnValue = DataModAliasable.LongTermConservation;
            }

            return returnValue;
        }

        #endregion
    }
}
