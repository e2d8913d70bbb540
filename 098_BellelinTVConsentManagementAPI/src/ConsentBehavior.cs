/*
 * Defines the opt-in and opt-out consent behaviors as shared named instances, with Undefined as
 * null. The private constructor allows no others, and hash code and text both come from the name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.TV.ConsentManagement.API
{
    public sealed class ConsentBehavior
    {
        ConsentBehavior(String name)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
        }

        #region Predefined ConsentBehaviors

        public static readonly ConsentBehavior Undefined = null;
        public static readonly ConsentBehavior OptIn = new ConsentBehavior("OptIn");
        public static readonly ConsentBehavior OptOut = new ConsentBehavior("OptOut");

        #endregion

        /// <summary>
        /// Built after OptIn and OptOut are set, so it holds both and never the null Undefined.
        /// </summary>
        public static readonly IEnumerable<ConsentBehavior> Values = new ReadOnlyCollection<ConsentBehavior>(new[] { OptIn, OptOut });

        public String Name { get; }

        public override Int32 GetHashCode()
        {
            return Name.GetHashCode();
        }

        public override String ToString()
        {
            return Name;
        }
    }
}
