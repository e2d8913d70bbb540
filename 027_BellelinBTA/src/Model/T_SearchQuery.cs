using System.Collections.Generic;
using Bellelin.BTA;
using Bellelin.BTA.Parsers;
using Bellelin.BTA.Exceptions;
using Bellelin.BTA.Model;
using System.Net.Http;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Defines the original search query and all interpreted information
    /// </summary>
    public class T_SearchQuery : List<G_KeyValue>
    {
        /// <summary>
        /// [required] All interpreted search elements
        /// </summary>
        public const string PropertyListItem = "KeyValue";

        /// <summary>
        /// Creates new instance of type T_SearchQuery
        /// </summary>
        public T_SearchQuery() : base() { /* no code */ }
    }
}
