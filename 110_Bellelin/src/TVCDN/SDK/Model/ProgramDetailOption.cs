/*
 * Defines the five program detail options as static instances named "Option 1" through "Option 5".
 * They are created in the static constructor, and Values returns them in number order without
 * Undefined.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TVCDN.SDK.Model
{
    /// <summary>
    /// Represents EPG program detail option
    /// </summary>
    public class ProgramDetailOption : BaseEnumeration
    {
        #region Static
        public static readonly ProgramDetailOption Undefined;
        public static readonly ProgramDetailOption Option1;
        public static readonly ProgramDetailOption Option2;
        public static readonly ProgramDetailOption Option3;
        public static readonly ProgramDetailOption Option4;
        public static readonly ProgramDetailOption Option5;

        private static List<ProgramDetailOption> _Values;
        /// <summary>
        /// Instances are assigned before _Values is built, so the list holds no nulls.
        /// </summary>
        static ProgramDetailOption()
        {
            Undefined = null;

            // Names contain a space, so a lookup by Name must match "Option 1" exactly; "Option1"
            // finds nothing.
            Option1 = new ProgramDetailOption("Option 1");
            Option2 = new ProgramDetailOption("Option 2");
            Option3 = new ProgramDetailOption("Option 3");
            Option4 = new ProgramDetailOption("Option 4");
            Option5 = new ProgramDetailOption("Option 5");

            _Values = new List<ProgramDetailOption>()
            {
                Option1, Option2, Option3, Option4, Option5
            };
        }

        /// <summary>
        /// Returns a new array containing all ProgramDetailOption values
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ProgramDetailOption> Values => _Values.ToArray();
        #endregion

        /// <summary>
        /// Protected, so no caller can create an option outside this class or a subclass.
        /// </summary>
        protected ProgramDetailOption(string name) : base(name)
        {
        }
    }
}
