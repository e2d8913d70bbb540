/*
 * Maps the ReplayType values Undefined, Replay and ReplayPlus between the data model and the
 * domain model in both directions, through explicit interface implementations that are reached
 * only via IConverter.
 */
using DataModAliasable = Bellelin.TV.DataModel.EnumTypes.ReplayType;
using DomainModAliasable = Bellelin.TV.DomainModel.EnumTypes.ReplayType;

namespace Bellelin.TV.DomainModel.Converters
{
    using System;
    using System.Text;
    using Bellelin.Core.Conversion;

    public class ReplayTypeConverter : IConverter<DataModAliasable, DomainModAliasable>, IConverter<DomainModAliasable, DataModAliasable>
    {
        #region IConverter<ReplayType,ReplayType> Members

        DomainModAliasable IConverter<DataModAliasable, DomainModAliasable>.Convert(DataModAliasable source)
        {
            // Undefined is preset, so any value outside the three checked ones converts to
            // Undefined. For example, Replay maps to Replay, while an unlisted member maps to
            // Undefined.
            DomainModAliasable returnValue = DomainModAliasable.Undefined;

            if (source == DataModAliasable.Undefined)
            {
                returnValue = DomainModAliasable.Undefined;
            }
            else if (source == DataModAliasable.Replay)
            {
                returnValue = DomainModAliasable.Replay;
            }
            else if (source == DataModAliasable.ReplayPlus)
            {
                returnValue = DomainModAliasable.ReplayPlus;
            }

            return returnValue;
        }

        #endregion

        #region IConverter<ReplayType,ReplayType> Members

        DataModAliasable IConverter<DomainModAliasable, DataModAliasable>.Convert(DomainModAliasable source)
        {
            // Reverse direction with the same Undefined fallback, so a new ReplayType member needs
            // a branch here and in the method above.
            DataModAliasable returnValue = DataModAliasable.Undefined;

            if (source == DomainModAliasable.Undefined)
            {
                returnValue = DataModAliasable.Undefined;
            }
            else if (source == DomainModAliasable.Replay)
            {
                returnValue = DataModAliasable.Replay;
            }
            else if (source == DomainModAliasable.ReplayPlus)
            {
                returnValue = DataModAliasable.ReplayPlus;
            }
            return returnValue;
        }

        #endregion
    }
}
