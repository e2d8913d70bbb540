/*
 * List of PortMapping entries with no extra fields; the constant gives each item the name
 * PortMapping.
 */
using System.Collections.Generic;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_PortMappings : List<PortMapping>
    {
        internal const string PropertyListItem = "PortMapping";

        public T_PortMappings()
        {
        }

        public T_PortMappings(IEnumerable<PortMapping> collection) : base(collection)
        {
        }
    }
}
