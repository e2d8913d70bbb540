/*
 * Maps the PauseType values Undefined and Pause between the data model and the domain model in
 * both directions, through explicit interface implementations that are reached only via
 * IConverter.
 */
using DataModAliasable = Bellelin.TV.DataModel.EnumTypes.PauseType;
using DomainModAliasable = Bellelin.TV.DomainModel.EnumTypes.PauseType;

namespace Bellelin.TV.DomainModel.Converters
{
    using System;
    using System.Text;
    using Bellelin.Core.Conversion;

    public class PauseTypeConverter : IConverter<DataModAliasable, DomainModAliasable>, IConverter<DomainModAliasable, DataModAliasable>
    {
        #region IConverter<PauseType,PauseType> Members

        DomainModAliasable IConverter<DataModAliasable, DomainModAliasable>.Convert(DataModAliasable source)
        {
            // Undefined is preset, so every value other than Undefined or Pause also converts to
            // Undefined rather than null.
            DomainModAliasable returnValue = DomainModAliasable.Undefined;

            if (source == DataModAliasable.Undefined)
            {
                returnValue = DomainModAliasable.Undefined;
            }
            else if (source == DataModAliasable.Pause)
            {
                returnValue = DomainModAliasable.Pause;
            }

            return returnValue;
        }

        #endregion

        #region IConverter<PauseType,PauseType> Members

        DataModAliasable IConverter<DomainModAliasable, DataModAliasable>.Convert(DomainModAliasable source)
        {
            // Same preset in the reverse direction, so a new PauseType member needs a branch in
            // both methods or it becomes Undefined.
            DataModAliasable returnValue = DataModAliasable.Undefined;

            if (source == DomainModAliasable.Undefined)
            {
                returnValue = DataModAliasable.Undefined;
            }
            else if (source == DomainModAliasable.Pause)
            {
                returnValue = DataModAliasable.Pause;
            }

            return returnValue;
        }

        #endregion
    }
}
