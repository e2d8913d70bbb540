/*
 * Defines thirteen start-point values as fixed named instances of BaseEnumClass, listed through
 * Values in declaration order with the null Undefined left out.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.AVR.SDK.Model;

#endregion

namespace Bellelin.TV.AVR.SDK.Model
{
    /// <summary>
    /// Not sealed, but its only constructor is private, so no class outside this one can derive
    /// from it or add values.
    /// </summary>
    public class StartPoint:BaseEnumClass
    {
        public static readonly StartPoint Undefined = null;
        public static readonly StartPoint Zaplist = new StartPoint("zaplist");
        public static readonly StartPoint Hub = new StartPoint("hub");
        /// <summary>
        /// The name for Datalayer is datal, shorter than the field name.
        /// </summary>
        public static readonly StartPoint Datalayer = new StartPoint("datal");
        public static readonly StartPoint Zap = new StartPoint("zap");
        public static readonly StartPoint Guide = new StartPoint("guide");
        public static readonly StartPoint Stop = new StartPoint("stop");
        /// <summary>
        /// This is the only name here that starts with a capital letter; it is passed as written.
        /// </summary>
        public static readonly StartPoint Infobanner = new StartPoint("Infobanner");
        public static readonly StartPoint DTV = new StartPoint("dtv");
        public static readonly StartPoint IML = new StartPoint("iml");
        public static readonly StartPoint Conflict = new StartPoint("conflict");
        public static readonly StartPoint Reminder = new StartPoint("reminder");
        public static readonly StartPoint Search = new StartPoint("search");
        public static readonly StartPoint Reco = new StartPoint("reco");

        private static List<StartPoint> _Values;
        private static object _Lock = new object();

        /// <summary>
        /// Runs once after the field initializers, so all thirteen instances exist; the list is
        /// built in a local and stored only when full.
        /// </summary>
        static StartPoint()
        {
            if (_Values == null)
            {
                var values = new List<StartPoint>();
                values.Add(Zaplist);
                values.Add(Hub);
                values.Add(Datalayer);
                values.Add(Zap);
                values.Add(Guide);
                values.Add(Stop);
                values.Add(Infobanner);
                values.Add(DTV);
                values.Add(IML);
                values.Add(Conflict);
                values.Add(Reminder);
                values.Add(Search);
                values.Add(Reco);
                _Values = values;
            }
        }

        public static IEnumerable<StartPoint> Values
        {
            // Copies the list into a new array on each call.
            get { return _Values.ToArray(); }
        }

        private StartPoint(string name)
            : base(name)
        {
        }
    }
}
