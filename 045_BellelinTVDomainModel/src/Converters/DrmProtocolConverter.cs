/*
 * Maps DRM protocol values between the data model and the domain model in both directions, turning
 * PlayReady, WideVine or Undefined into its counterpart. Each direction checks the three values
 * one by one and returns null when none of them matches.
 */
using DataModAliasable = Bellelin.TV.DataModel.Enumeration.DrmProtocol;
using DomainModAliasable = Bellelin.TV.DomainModel.EnumTypes.DrmProtocol;

namespace Bellelin.TV.DomainModel.Converters
{
    using System;
    using Bellelin.Core.Conversion;

    public class DrmProtocolConverter : IConverter<DataModAliasable, DomainModAliasable>, IConverter<DomainModAliasable, DataModAliasable>
    {
        #region IConverter<DataModAliasable, DomainModAliasable> Members

        public DomainModAliasable Convert(DataModAliasable source)
        {
            // Starts as null, so a value outside the three checked ones comes back as null rather
            // than Undefined.
            DomainModAliasable returnValue = null;

            // These are separate ifs with no else, so each check runs and a later match would
            // overwrite an earlier one.
            if (source == DataModAliasable.PlayReady)
            {
                returnValue = DomainModAliasable.PlayReady;
            }
            if (source == DataModAliasable.WideVine)
            {
                returnValue = DomainModAliasable.WideVine;
            }
            if (source == DataModAliasable.Undefined)
            {
                returnValue = DomainModAliasable.Undefined;
            }

            return returnValue;
        }

        #endregion

        #region IConverter<DomainModAliasable, DataModAliasable> Members

        public DataModAliasable Convert(DomainModAliasable source)
        {
            // Same null start as the other direction, so an unknown domain value maps back to
            // null.
            DataModAliasable returnValue = null;

            if (source == DomainModAliasable.PlayReady)
            {
                returnValue = DataModAliasable.PlayReady;
            }
            if (source == DomainModAliasable.WideVine)
            {
                returnValue = DataModAliasable.WideVine;
            }
            if (source == DomainModAliasable.Undefined)
            {
                returnValue = DataModAliasable.Undefined;
            }

            return returnValue;
        }

        #endregion
    }
}
