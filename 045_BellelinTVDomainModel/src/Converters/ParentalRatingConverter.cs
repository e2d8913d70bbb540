/*
 * Maps parental ratings between the data model and the domain model by finding, in the target
 * type's AvailableParentalRatings, the first entry with the same AdvisedMinimumAge.
 */
using Bellelin.TV.DomainModel.Services;
using DataModAliasable = Bellelin.TV.DataModel.ParentalRating;
using DomainModAliasable = Bellelin.TV.DomainModel.ParentalRating;

namespace Bellelin.TV.DomainModel.Converters
{
    using System;
    using System.Linq;
    using System.Text;

    using Bellelin.TV.DataModel;
    using Bellelin.Core;
    using Bellelin.Core.Conversion;

    public class ParentalRatingConverter : IConverter<DataModAliasable, DomainModAliasable>, IConverter<DomainModAliasable, DataModAliasable>
    {
        #region IConverter<DataModAliasable,DomainModAliasable> Members

        DomainModAliasable IConverter<DataModAliasable, DomainModAliasable>.Convert(DataModAliasable source)
        {
            // A null source, or an age with no match, makes FirstOrDefault return null. For
            // example, a source with AdvisedMinimumAge 12 returns the first domain rating whose
            // age is 12.
            DomainModAliasable returnValue = DomainModAliasable.AvailableParentalRatings.FirstOrDefault(p => p != null && source != null && p.AdvisedMinimumAge == source.AdvisedMinimumAge);

            return returnValue;
        }

        #endregion

        #region IConverter<DomainModAliasable,DataModAliasable> Members

        DataModAliasable IConverter<DomainModAliasable, DataModAliasable>.Convert(DomainModAliasable source)
        {
            // Same lookup against the data-model list, so a rating maps only when its age appears
            // in both lists.
            DataModAliasable returnValue = DataModAliasable.AvailableParentalRatings.FirstOrDefault(p => p != null && source != null && p.AdvisedMinimumAge == source.AdvisedMinimumAge);

            return returnValue;
        }

        #endregion
    }
}
