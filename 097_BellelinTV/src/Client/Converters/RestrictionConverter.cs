/*
 * Maps CMS restriction objects to client restriction models, either one at a time or as a
 * sequence. Only age-rating restrictions are supported. Each one is passed to an injected
 * age-rating converter and wrapped in a restriction holding the resulting parental rating, while
 * any other restriction type becomes null. The sequence form converts lazily, element by element,
 * through the single-item form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.Client.Converters
{
    /// <summary>
    /// Converts the IRestriciton item to any other, if possible
    /// </summary>
    internal class RestrictionConverter : 
        IConverter<Sylatro.CMS.SDK.Model.IRestriction, Models.IRestriction>, 
        IConverter<IEnumerable<Sylatro.CMS.SDK.Model.IRestriction>, IEnumerable<Models.IRestriction>>
    {
        private IConverter<Sylatro.CMS.SDK.Model.AgeRatingDto, DataModel.ParentalRating> AgeRatingConverter { get; }

        /// <summary>
        /// The parameterless form takes the age-rating converter from
        /// FactoryPattern.SingletonFactory.
        /// </summary>
        public RestrictionConverter()
            : this(FactoryPattern.SingletonFactory.AgeRatingConverter)
        {
        }

        public RestrictionConverter(IConverter<Sylatro.CMS.SDK.Model.AgeRatingDto, DataModel.ParentalRating> ageRatingConverter)
        {
            AgeRatingConverter = ageRatingConverter ?? throw new ArgumentNullException(nameof(ageRatingConverter));
        }

        protected virtual Models.IRestriction Convert(Sylatro.CMS.SDK.Model.IRestriction source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // A restriction that is not an AgeRatingDto falls through to the null return, so
            // callers must expect null results.
            var ageRating = source as Sylatro.CMS.SDK.Model.AgeRatingDto;
            if (ageRating != null)
            {
                return new Models.Restriction<DataModel.ParentalRating>(AgeRatingConverter.Convert(ageRating));
            }

            return null;
        }

        protected virtual IEnumerable<Models.IRestriction> Convert(IEnumerable<Sylatro.CMS.SDK.Model.IRestriction> source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            // Select is deferred, so nothing is converted until the result is enumerated and each
            // enumeration converts again. A null element throws ArgumentNullException only at that
            // point, and non-age-rating elements stay in the sequence as null.
            return source.Select(i => Convert(i));
        }

        Models.IRestriction IConverter<Sylatro.CMS.SDK.Model.IRestriction, Models.IRestriction>.Convert(Sylatro.CMS.SDK.Model.IRestriction source)
        {
            return Convert(source);
        }

        IEnumerable<Models.IRestriction> IConverter<IEnumerable<Sylatro.CMS.SDK.Model.IRestriction>, IEnumerable<Models.IRestriction>>.Convert(IEnumerable<Sylatro.CMS.SDK.Model.IRestriction> source)
        {
            return Convert(source);
        }
    }
}
