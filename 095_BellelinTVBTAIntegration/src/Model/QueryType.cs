/*
 * Defines a closed set of named query kinds as singleton instances, created only through the
 * private constructor, with null standing for the undefined kind.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Model
{
    public sealed class QueryType
    {
        public static readonly QueryType Undefined = null;
        public static readonly QueryType Client = new QueryType(nameof(Client));
        public static readonly QueryType TA = new QueryType(nameof(TA));
        public static readonly QueryType BEP = new QueryType(nameof(BEP));
        public static readonly QueryType Banner = new QueryType(nameof(Banner));
        public static readonly QueryType CMS = new QueryType(nameof(CMS));

        /// <summary>
        /// Must stay below the instance fields: static initializers run in textual order, so
        /// declaring this earlier would fill the list with nulls. Undefined is left out.
        /// </summary>
        public static IEnumerable<QueryType> Values { get; } = new ReadOnlyCollection<QueryType>(new[] { Client, TA, BEP, Banner, CMS }.ToList());

        public string Name { get; }
        private QueryType(string name)
        {
            Name = name;
        }

        public override int GetHashCode()
        {
            return Name.GetHashCode();
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
