/*
 * Names what a software target applies to, as a scope and an id. The scope is a closed enumeration
 * whose only members are Group and STB, and the nested type's static constructor builds it once.
 */
using Bellelin.BTA.Model.Constants;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Software target
    /// </summary>
    public class T_SoftwareTarget
    {
        public const string PropertyScope = "Scope";
        public const string PropertyId = "ID";

        /// <summary>
        /// Gets or sets the scope
        /// </summary>
        [DataMember(Name = PropertyScope)]
        public SoftwareTargetScope Scope { get; set; }

        /// <summary>
        /// Gets or sets the id
        /// </summary>
        [DataMember(Name = PropertyId)]
        public string Id { get; set; }

        /// <summary>
        /// Software target scope
        /// </summary>
        public class SoftwareTargetScope : BaseEnumeration
        {
            #region Static members
            public static readonly SoftwareTargetScope Group = new SoftwareTargetScope("Group");
            public static readonly SoftwareTargetScope STB = new SoftwareTargetScope("STB");
            /// <summary>
            /// The static constructor fills this list after the two field initializers above have
            /// run, so it never holds null entries.
            /// </summary>
            private static List<SoftwareTargetScope> _Values;

            public static IEnumerable<SoftwareTargetScope> Values
            {
                // Returns a copy, so callers cannot add to or remove from the registered values.
                get { return _Values.ToArray(); }
            }

            static SoftwareTargetScope()
            {
                if (_Values == null)
                {
                    _Values = new List<SoftwareTargetScope> { Group, STB };
                }
            }
            #endregion //#Region Static members

            #region SoftwareTargetScope implementation

            /// <summary>
            /// The constructor is private, so Group and STB remain the only instances.
            /// </summary>
            private SoftwareTargetScope(string name)
                : base(name)
            {
            }
            #endregion //#Region SoftwareTargetScope implementation
        }   
    }
}
