/*
 * Maps the NPVRType values Undefined and NPVR between the data model and the domain model in both
 * directions. Both methods are explicit interface implementations, so they are called only through
 * IConverter.
 */
using DataModAliasable = Bellelin.TV.DataModel.EnumTypes.NPVRType;
using DomainModAliasable = Bellelin.TV.DomainModel.EnumTypes.NPVRType;

namespace Bellelin.TV.DomainModel.Converters
{
    using System;
    using System.Text;
    using Bellelin.Core.Conversion;

    public class NPVRTypeConverter : IConverter<DataModAliasable, DomainModAliasable>, IConverter<DomainModAliasable, DataModAliasable>
    {
        #region IConverter<NPVRType,NPVRType> Members

        DomainModAliasable IConverter<DataModAliasable, DomainModAliasable>.Convert(DataModAliasable source)
        {
            // Defaulting to Undefined means any value other than Undefined or NPVR also comes out
            // as Undefined, never null.
            DomainModAliasable returnValue = DomainModAliasable.Undefined;

            if (source == DataModAliasable.Undefined)
            {
                returnValue = DomainModAliasable.Undefined;
            }
            else if (source == DataModAliasable.NPVR)
            {
                returnValue = DomainModAliasable.NPVR;
            }

            return returnValue;
        }

        #endregion

        #region IConverter<NPVRType,NPVRType> Members

        DataModAliasable IConverter<DomainModAliasable, DataModAliasable>.Convert(DomainModAliasable source)
        {
            // Same Undefined fallback in the reverse direction, so a new enum member needs a
            // branch in both methods.
            DataModAliasable returnValue = DataModAliasable.Undefined;

            if (source == DomainModAliasable.Undefined)
            {
                returnValue = DataModAliasable.Undefined;
            }
            else if (source == DomainModAliasable.NPVR)
            {
                returnValue = DataModAliasable.NPVR;
            }

            return returnValue;
        }

        #endregion
    }
}
