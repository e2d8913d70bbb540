/*
 * Defines five program detail options, named Option 1 through Option 5. The constructor is
 * protected, so no other options exist outside subclasses.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TVCDN.SDK.Model
{
    public class ProgramDetailOption : BaseEnumeration
    {
        #region [ Fields ]

        /// <summary>
        /// Undefined is null and is not in Values.
        /// </summary>
        public static readonly ProgramDetailOption Undefined = null;

        public static readonly ProgramDetailOption Option1 = new ProgramDetailOption(@"Option 1");
        public static readonly ProgramDetailOption Option2 = new ProgramDetailOption(@"Option 2");
        public static readonly ProgramDetailOption Option3 = new ProgramDetailOption(@"Option 3");
        public static readonly ProgramDetailOption Option4 = new ProgramDetailOption(@"Option 4");
        public static readonly ProgramDetailOption Option5 = new ProgramDetailOption(@"Option 5");

        /// <summary>
        /// The list sits after the option fields so that static initialization fills it with real
        /// instances in order 1 to 5.
        /// </summary>
        private static List<ProgramDetailOption> _Values = new List<ProgramDetailOption> { Option1, Option2, Option3, Option4, Option5 };

        #endregion

        #region [ Constructors ]

        /// <summary>
        /// Protected construction keeps the set closed to this class and its subclasses.
        /// </summary>
        protected ProgramDetailOption(string name) : base(name) { }

        #endregion

        #region [ Properties ]

        /// <summary>
        /// ToArray returns a new array each time.
        /// </summary>
        public static IEnumerable<ProgramDetailOption> Values { get { return _Values.ToArray(); } }

        #endregion
    }
}
