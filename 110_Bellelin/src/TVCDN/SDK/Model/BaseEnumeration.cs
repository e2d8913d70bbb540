/*
 * Base for string-named value types: the constructor throws ArgumentNullException when the name is
 * null, so Name is never null.
 */
using System;

namespace Bellelin.TVCDN.SDK.Model
{
    public class BaseEnumeration
    {
        public virtual string Name { get; }

        protected BaseEnumeration(string name)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
        }
    }
}
