/*
 * Maps between the BTA item query type and the integration's QueryType in both directions through
 * one lookup table, exposed as a single shared instance.
 */
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class QueryTypeConverter : BaseBidirectionalConverter<ItemQueryTypeEnum, QueryType>
    {
        public static readonly QueryTypeConverter Instance = new QueryTypeConverter();

        private QueryTypeConverter()
        {
        }

        /// <summary>
        /// Holds five pairs. The reverse lookup scans this table in order, so each QueryType should
        /// appear at most once for the result to be unambiguous.
        /// </summary>
        private static readonly IReadOnlyDictionary<ItemQueryTypeEnum, QueryType> _KeyValuePairs = new Dictionary<ItemQueryTypeEnum, QueryType>
        {
            { ItemQueryTypeEnum.Banner, QueryType.Banner },
            { ItemQueryTypeEnum.BEP, QueryType.BEP },
            { ItemQueryTypeEnum.CMS, QueryType.CMS },
            { ItemQueryTypeEnum.Client, QueryType.Client },
            { ItemQueryTypeEnum.TA, QueryType.TA }
        };

        /// <summary>
        /// An unmapped value returns default(QueryType) instead of throwing.
        /// </summary>
        protected override QueryType Convert(ItemQueryTypeEnum source)
            => _KeyValuePairs.TryGetValue(source, out var value) ? value : default;

        /// <summary>
        /// A linear search by value. With no match, FirstOrDefault yields a default pair, so the
        /// result is default(ItemQueryTypeEnum).
        /// </summary>
        protected override ItemQueryTypeEnum Convert(QueryType source)
            => _KeyValuePairs.FirstOrDefault(a => a.Value == source).Key;
    }
}
