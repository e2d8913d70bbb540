/*
 * Holds a name that only the protected constructor sets, for derived enumeration types.
 */
namespace Bellelin.BTA
{
    public class BaseEnumeration
    {
        protected BaseEnumeration(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
