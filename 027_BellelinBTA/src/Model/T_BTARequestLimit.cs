using System.Net.Http;
using System.Runtime.Serialization;
using Bellelin.BTA;
using Bellelin.BTA.Exceptions;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents an interface limits for a particular authentication identifier.
    /// </summary>
    public class T_BTARequestLimit
    {
        /// <summary>
        /// Specifies the number of API batch requests for this client in the last minute. If the client calls the API interface via this authentication identifier and no limit is reached, this number increases.
        /// </summary>
        public const string PropertyHowMany = "fc_HowMany";

        /// <summary>
        /// Defines a maximal allowed limit of the number of calls in 60 seconds.
        /// </summary>
        public const string PropertyLimit = "fc_Limit";

        /// <summary>
        /// [required] Defines a limitation on the number of external IDs that one API call can process.
        /// </summary>
        public const string PropertyExternalIDs = "fc_ExternalIDs";

        /// <summary>
        /// [required] Defines a limitation on the number of prog IDs that one API call can process.
        /// </summary>
        public const string PropertyProgIDs = "fc_ProgIDs";

        /// <summary>
        /// [required] Defines a limitation on the number of airings that one API call can process.
        /// </summary>
        public const string PropertyAiringsCount = "fc_AiringsCount";

        /// <summary>
        /// [required] Defines a limitation on the number of days between a start date and end date for those API calls that accept both as request parameters.
        /// </summary>
        public const string PropertyEndDateStartDate = "fc_EndDate-fc_StartDate";

        /// <summary>
        /// Specifies the number of API batch requests for this client in the last minute. If the client calls the API interface via this authentication identifier and no limit is reached, this number increases.
        /// </summary>
        [DataMember(Name = PropertyHowMany)]
        public int HowMany { get; set; }

        /// <summary>
        /// Defines a maximal allowed limit of the number of calls in 60 seconds.
        /// </summary>
        [DataMember(Name = PropertyLimit)]
        public int Limit { get; set; }

        /// <summary>
        /// [required] Defines a limitation on the number of external IDs that one API call can process.
        /// </summary>
        [DataMember(Name = PropertyExternalIDs)]
        public string ExternalIds { get; set; }

        /// <summary>
        /// [required] Defines a limitation on the number of prog IDs that one API call can process.
        /// </summary>
        [DataMember(Name = PropertyProgIDs)]
        public string ProgIds { get; set; }

        /// <summary>
        /// [required] Defines a limitation on the number of airings that one API call can process.
        /// </summary>
        [DataMember(Name = PropertyAiringsCount)]
        public int AiringsCount { get; set; }

        /// <summary>
        /// [required] Defines a limitation on the number of days between a start date and end date for those API calls that accept both as request parameters.
        /// </summary>
        [DataMember(Name = PropertyEndDateStartDate)]
        public int EndDateStartDate { get; set; }
    }
}
