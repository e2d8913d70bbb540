using System.Linq;
using Bellelin.BTA;
using Bellelin.BTA.Parsers;
using Bellelin.BTA.Exceptions;
using Bellelin.BTA.Model;
using System.Net.Http;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// This describes an individual search request.
    /// </summary>
    public class T_Searches
    {
        /// <summary>
        /// Defines the original search query and all interpreted information
        /// </summary>
        public const string PropertyQuery = "Query";

        /// <summary>
        /// Restricts the search on several content types. This is interpreted from the search query.
        /// </summary>
        public const string PropertyContentTypes = "ContentTypes";

        /// <summary>
        /// Restricts the search to certain categories. This is interpreted from the search query.
        /// </summary>
        public const string PropertyRootCategoryId = "RootCategoryID";

        /// <summary>
        /// [optional] This helps the client to detect disambiguities in the search parameters. At the moment, this field just indicates, if the search was executed on content or on metadata.
        /// </summary>
        public const string PropertyHint = "Hint";

        /// <summary>
        /// [required]
        /// </summary>
        public const string PropertyCountByServer = "count";

        /// <summary>
        /// [required] Declares how many search items the server looked for.
        /// </summary>
        public const string PropertyTotalSearchItems = "totalSearchItems";

        /// <summary>
        /// Defines the original search query and all interpreted information
        /// </summary>
        [DataMember(Name = PropertyQuery)]
        public T_SearchQuery Query { get; set; }

        /// <summary>
        /// Restricts the search on several content types. This is interpreted from the search query.
        /// </summary>
        [DataMember(Name = PropertyContentTypes)]
        public string ContentTypes { get; set; }

        /// <summary>
        /// Restricts the search to certain categories. This is interpreted from the search query.
        /// </summary>
        [DataMember(Name = PropertyRootCategoryId)]
        public string RootCategoryId { get; set; }

        /// <summary>
        /// [optional] This helps the client to detect disambiguities in the search parameters. At the moment, this field just indicates, if the search was executed on content or on metadata.
        /// </summary>
        [DataMember(Name = PropertyHint)]
        public string Hint { get; set; }

        /// <summary>
        /// [required]
        /// </summary>
        [DataMember(Name = PropertyCountByServer)]
        public int CountByServer { get; set; }

        /// <summary>
        /// [required] Declares how many search items the server looked for.
        /// </summary>
        [DataMember(Name = PropertyTotalSearchItems)]
        public int TotalSearchItems { get; set; }
    }
}
