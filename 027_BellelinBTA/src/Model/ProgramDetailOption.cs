/*
 * Closed set of five program detail options on BaseEnumeration. Static fields create the
 * instances, and the static constructor gathers them into a list under a lock. Values hands out an
 * array copy, so callers cannot change the list.
 */
using System.Collections.Generic;
using System.Linq;


namespace Bellelin.BTA.Model
{
    public sealed class ProgramDetailOption : BaseEnumeration
    {
        /// <summary>
        /// Undefined is a null reference and is left out of Values.
        /// </summary>
        public static readonly ProgramDetailOption Undefined = null;
        public static readonly ProgramDetailOption Option1 = new ProgramDetailOption("Option 1");
        public static readonly ProgramDetailOption Option2 = new ProgramDetailOption("Option 2");
        public static readonly ProgramDetailOption Option3 = new ProgramDetailOption("Option 3");
        public static readonly ProgramDetailOption Option4 = new ProgramDetailOption("Option 4");
        public static readonly ProgramDetailOption Option5 = new ProgramDetailOption("Option 5");

        private static List<ProgramDetailOption> _Values;
        private static object _Lock;

        /// <summary>
        /// C# runs the static field initializers before this body, so Option1 to Option5 already
        /// exist when they are added. Values lists them in this order.
        /// </summary>
        static ProgramDetailOption()
        {
            _Lock = new object();

            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<ProgramDetailOption>();

                    _Values.Add(Option1);
                    _Values.Add(Option2);
                    _Values.Add(Option3);
                    _Values.Add(Option4);
                    _Values.Add(Option5);
                }
            }
        }

        public static IEnumerable<ProgramDetailOption> Values
        {
            get { return _Values.ToArray(); }
        }

        private ProgramDetailOption(string name)
            : base(name)
        {
        }
    }
}
