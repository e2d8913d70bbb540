/*
 * Wraps a required AgeRatingValue as an IRestriction; the explicit interface property hands back
 * that same instance typed as IRestrictionValue.
 */
using System;

namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    public class AgeRatingDto : IRestriction
    {
        public AgeRatingDto(AgeRatingValue ageRating)
        {
            RestrictionValue = ageRating ?? throw new ArgumentNullException(nameof(ageRating));
        }

        public AgeRatingValue RestrictionValue { get; }

        IRestrictionValue IRestriction.RestrictionValue => RestrictionValue;
    }
}
