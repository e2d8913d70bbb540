using System.Collections.Generic;
using System.Net.Http;
using Bellelin.BTA;
using Bellelin.BTA.Exceptions;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Defines a containment object in which all interface limits are described that apply to a BTA OTT SDK caller.
    /// </summary>
    public class T_BTARequestLimitsList : List<T_BTARequestLimitsList.Request>
    {
        /// <summary>
        /// [required] Defines an interface limit for a particular authentication identifier. 
        /// </summary>
        public const string PropertyListItem = "Request";

        /// <summary>
        /// Defines an interface limit for a particular authentication identifier. 
        /// </summary>
        public class Request
        {
            /// <summary>
            /// Element name for the nested limit block. It is used with PropertyName, an
            /// attribute-style lowercase "name".
            /// </summary>
            public const string PropertyLimit = "Limit";
            public const string PropertyName = "name";

            /// <summary>
            /// Limit holds the counters for the authentication identifier given by Name.
            /// </summary>
            public T_BTARequestLimit Limit { get; set; }
            public string Name { get; set; }
        }
    }
}
