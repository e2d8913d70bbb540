/*
 * Defines the consent kinds as shared ConsentType instances whose Name holds an external code
 * rather than the field name: GDPR carries "TVTA" and EPrivacy carries "TVReco". Values hands out
 * a fresh array on each read, so callers cannot change the stored list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.DomainModel.EnumTypes
{
    /// <summary>
    /// Simple Enum with the different types of consent (GDPR; E-privacy)
    /// </summary>
    public class ConsentType
    {
        /// <summary>
        /// Null, and absent from Values.
        /// </summary>
        public static readonly ConsentType Undefined = default(ConsentType);

        public static readonly ConsentType GDPR = new ConsentType("TVTA");
        public static readonly ConsentType EPrivacy = new ConsentType("TVReco");

        // Lock to define the values
        private static List<ConsentType> _Values;
        private static object _Lock;

        protected ConsentType(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        // Define the enumeration here
        static ConsentType()
        {
            _Lock = new object();
            lock (_Lock)
            {
                if (_Values == null)
                {
                    // Filled in declaration order, GDPR then EPrivacy, which is also the order
                    // Values yields.
                    _Values = new List<ConsentType>();
                    _Values.Add(GDPR);
                    _Values.Add(EPrivacy);
                }
            }
        }

        public static IEnumerable<ConsentType> Values
        {
            get
            {
                return _Values.ToArray();
            }
        }
    }
}
