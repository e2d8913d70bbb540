/*
 * Defines where a program can be showcased, as the shared instances TV, Library and Shop;
 * Undefined, which is null, stands for no showcase. The static constructor fills the value list
 * once, and Values returns a copy of it as an array in the order TV, Library, Shop.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.DomainModel.EnumTypes
{
    /// <summary>
    /// Describes a showcase, the place where a program is showcased
    /// </summary>
    /// <remarks>
    /// <c>ShowCaseType.Undefined</c> No showcase
    /// </remarks>
    public class ShowCaseType
    {
        public static readonly ShowCaseType Undefined = default(ShowCaseType);

        public static readonly ShowCaseType TV = new ShowCaseType("TV");
        public static readonly ShowCaseType Library = new ShowCaseType("Library");
        public static readonly ShowCaseType Shop = new ShowCaseType("Shop");

        // Lock to define the values
        private static readonly List<ShowCaseType> _Values;
        /// <summary>
        /// Both fields are readonly, so only their initializers or this type's static constructor
        /// can assign them.
        /// </summary>
        private static readonly object _Lock;

        protected ShowCaseType(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        // Define the enumeration here
        static ShowCaseType()
        {
            _Lock = new object();
            lock (_Lock)
            {
                // Field initializers have already set TV, Library and Shop by this point.
                if (_Values == null)
                {
                    _Values = new List<ShowCaseType>
                    {
                        TV,
                        Library,
                        Shop
                    };
                }
            }
        }

        public static IEnumerable<ShowCaseType> Values
        {
            get
            {
                return _Values.ToArray();
            }
        }
    }
}
