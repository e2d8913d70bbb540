/*
 * Generic converter that looks each input up in a fixed dictionary given at construction, and
 * rejects any input the table lacks.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.ConsentManagement.Implementation.Converters
{
    internal class MapConverter<TInput, TOutput> : BaseConverter<TInput, TOutput>
    {
        private readonly IDictionary<TInput, TOutput> _mappingTable;

        internal MapConverter(IDictionary<TInput, TOutput> mappingTable)
        {
            _mappingTable = mappingTable ?? throw new ArgumentNullException(nameof(mappingTable));
        }

        protected override TOutput Convert(TInput source)
        {
            // A null input returns the output type's default instead of being looked up; a
            // value-type input is never null here.
            if (source == null)
            {
                return default(TOutput);
            }

            if (!_mappingTable.ContainsKey(source))
            {
                throw new NotSupportedException();
            }

            return _mappingTable[source];
        }
    }
}
