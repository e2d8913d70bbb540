/*
 * Holds a coach's name, first name, picture and country, the country given as a French name, a
 * Dutch name and a code. Each property carries a DataMember name and a string constant with the
 * same text; keep them equal.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class Coach
	{
		#region Properties

        public const string PropertyName = "Name";
        [DataMember(Name = "Name")]
        public string Name { get; set; }

        public const string PropertyFirstName = "FirstName";
        [DataMember(Name = "FirstName")]
        public string FirstName { get; set; }

        public const string PropertyPicture = "Picture";
        [DataMember(Name = "Picture")]
        public string Picture { get; set; }

        /// <summary>
        /// The three country wire names carry a "Coach" prefix that the property names drop, so
        /// look them up through the constants, not by property name.
        /// </summary>
        public const string PropertyCountryInFrench = "CoachCountryFR";
        [DataMember(Name = "CoachCountryFR")]
        public string CountryInFrench { get; set; }

        public const string PropertyCountryInDutch = "CoachCountryNL";
        [DataMember(Name = "CoachCountryNL")]
        public string CountryInDutch { get; set; }

        public const string PropertyCountryCode = "CoachCountryCode";
        [DataMember(Name = "CoachCountryCode")]
        public string CountryCode { get; set; }

		#endregion
	}
}
