/*
 * Base for enumeration-like types that carry a name; only derived types can set or change it.
 */
using System;

namespace Bellelin.Sports.SDK.Model
{
    public abstract class BaseEnumeration
    {
        protected BaseEnumeration( String name )
        {
            this.Name = name;
        }

        public String Name { get; protected set; }
    }
}
