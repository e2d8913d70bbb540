/*
 * Defines parental ratings as named minimum ages from 0 to 18, plus an Undefined that is null, and
 * a collection type that holds the six non-null ratings from the youngest age to the oldest.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Bellelin.TV.VODCatalog.API
{
    public class ParentalRating : EnumerationValue<int>
    {
        #region Constructors

        /// <summary>
        /// Takes the age first and the name second, and passes them to the base constructor in the
        /// opposite order.
        /// </summary>
        protected ParentalRating( int advisedMinimumAge, string name )
            : base( name, advisedMinimumAge )
        {
        }
        #endregion

        #region Enumeration values

        [SuppressMessage( "Microsoft.Naming", "CA1709", Justification = "This rating is equal to null." )]
        public static readonly ParentalRating Undefined = null;

        public static readonly ParentalRating RatedAll = new ParentalRating( 0, "RatedAll" );

        public static readonly ParentalRating Rated10 = new ParentalRating( 10, "Rated10" );

        public static readonly ParentalRating Rated12 = new ParentalRating( 12, "Rated12" );

        public static readonly ParentalRating Rated14 = new ParentalRating( 14, "Rated14" );

        public static readonly ParentalRating Rated16 = new ParentalRating( 16, "Rated16" );

        public static readonly ParentalRating Rated18 = new ParentalRating( 18, "Rated18" );

        #endregion

        /// <summary>
        /// The "d" format prints the age as a plain integer, giving for example
        /// "Bellelin.TV.VODCatalog.API.ParentalRating: 12".
        /// </summary>
        public override string ToString()
        {
            return string.Format( "{0}: {1:d}", this.GetType().FullName, Value );
        }
    }

    public class ParentalRatings : Enumeration<ParentalRating>
    {
        /// <summary>
        /// The static constructor runs first, so the base constructor receives the built list.
        /// </summary>
        public ParentalRatings()
            : base( Values )
        {
        }

        /// <summary>
        /// Getter-only, so only the static constructor below can assign it.
        /// </summary>
        public static IEnumerable<ParentalRating> Values { get; }

        static ParentalRatings()
        {
            if (Values == null)
            {
                // Ordered by age: 0, 10, 12, 14, 16, 18.
                var values = new List<ParentalRating>();
                values.Add(ParentalRating.RatedAll);
                values.Add(ParentalRating.Rated10);
                values.Add(ParentalRating.Rated12);
                values.Add(ParentalRating.Rated14);
                values.Add(ParentalRating.Rated16);
                values.Add(ParentalRating.Rated18);

                Values = values;
            }
        }
    }

}
