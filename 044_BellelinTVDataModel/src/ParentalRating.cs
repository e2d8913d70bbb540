namespace Bellelin.TV.DataModel
{
    using System.Collections.Generic;

    /// <summary>
    /// Indicates ratings.  Required for Parental Controls use case which
    /// filters results from certain network actions.  For example, ShowOverview
    /// used in API.GetChannelSchedule will block parental rating higher than
    /// UserSetting.ParentalControlSetting.RatingForPrograms (see interface Bellelin.TV.DataModel.IParentalControlSettings)
    /// </summary>
    public class ParentalRating
    {
        #region Constructors/Destructors

        /// <summary>
        /// Private, so the ratings below are the only instances and reference equality works for
        /// comparing them.
        /// </summary>
        private ParentalRating(int advisedMinimumAge, string code)
        {
            AdvisedMinimumAge = advisedMinimumAge;
            Code = code;
        }

        #endregion Constructors/Destructors

        #region Properties

        /// <summary>
        /// Indicates that the show does not have a rating.
        /// </summary>
        public static readonly ParentalRating Unrated = null;
        
        /// <summary>
        /// Indicates "for all" show rating.
        /// </summary>
        public static readonly ParentalRating RatedAll = new ParentalRating(0, "G");

        /// <summary>
        /// Code is the age as text, so FromString("10") returns Rated10; "G" maps to RatedAll with
        /// age 0.
        /// </summary>
        public static readonly ParentalRating Rated10 = new ParentalRating(10, "10");

        public static readonly ParentalRating Rated12 = new ParentalRating(12, "12");

        public static readonly ParentalRating Rated14 = new ParentalRating(14, "14");

        public static readonly ParentalRating Rated16 = new ParentalRating(16, "16");

        public static readonly ParentalRating Rated18 = new ParentalRating(18, "18");
        
        /// <summary>
        /// List of all available show ratings.
        /// </summary>
        public static readonly List<ParentalRating> AvailableParentalRatings = new List<ParentalRating>(new[] { Unrated, RatedAll, Rated10, Rated12, Rated14, Rated16, Rated18, });
        
        #endregion

        #region Methods

        public override string ToString()
        {
            // Prints the type name and age, for example "Bellelin.TV.DataModel.ParentalRating: 12"
            // for Rated12.
            return string.Format("{0}: {1:d}", GetType().FullName, AdvisedMinimumAge);
        }
        
        #endregion
        
        #region Properties
        
        public int AdvisedMinimumAge { get; }
        
        public string Code { get; }
        
        #endregion
        
        #region Methods

        /// <summary>
        /// Returns null both for an unknown code and for a null code, which is the same value as
        /// Unrated.
        /// </summary>
        public static ParentalRating FromString(string code)
        {
            return AvailableParentalRatings.Find(delegate(ParentalRating rating)
            {
                // The null check on the entry must come first, or the Unrated entry would throw on
                // rating.Code.
                return rating != Unrated && rating.Code.Equals(code);
            });
        }
        
        #endregion
    }
}
