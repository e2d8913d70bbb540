/*
 * Abstract base for named enumeration values; marked obsolete in favor of another enumeration.
 */
using System;

namespace Bellelin.TV
{
    [Obsolete("2019/02/08: Use the enumeration defined in Bellelin Core instead.")]
    public abstract class BaseEnumeration
    {
        protected BaseEnumeration(string name)
        {
            Name = name;
        }

        public string Name { get; protected set; }
    }
}
