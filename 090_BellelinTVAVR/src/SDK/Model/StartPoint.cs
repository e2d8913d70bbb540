/*
 * Holds the fixed set of start points as instances made only through a private constructor. Most
 * names are short lowercase codes. Values returns a copied array of the thirteen instances, in the
 * order the static constructor lists them. The null Undefined is not among them. The class is not
 * sealed, but its only constructor is private, so outside code cannot create new start points.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class StartPoint : BaseEnumClass
    {
        public static readonly StartPoint Undefined = null;
        public static readonly StartPoint Zaplist = new StartPoint("zaplist");
        public static readonly StartPoint Hub = new StartPoint("hub");
        /// <summary>
        /// The name string "datal" differs from the field name, so lookups by string must use
        /// "datal", not "datalayer".
        /// </summary>
        public static readonly StartPoint Datalayer = new StartPoint("datal");
        public static readonly StartPoint Zap = new StartPoint("zap");
        public static readonly StartPoint Guide = new StartPoint("guide");
        public static readonly StartPoint Stop = new StartPoint("stop");
        /// <summary>
        /// This name is capitalized, "Infobanner", while the other start point names are lowercase;
        /// string comparisons must match the exact form.
        /// </summary>
        public static readonly StartPoint Infobanner = new StartPoint("Infobanner");
		public static readonly StartPoint DTV = new StartPoint("dtv"); 
        public static readonly StartPoint IML = new StartPoint("iml");
        public static readonly StartPoint Conflict = new StartPoint("conflict");
        public static readonly StartPoint Reminder = new StartPoint("reminder");
		public static readonly StartPoint Search = new StartPoint("search");
        public static readonly StartPoint Reco = new StartPoint("reco");

        private static List<StartPoint> _Values = null;
        private static readonly Object _Lock = new Object();

        public static IEnumerable<StartPoint> Values
        {
            get
            {
                return _Values.ToArray();
            }
        }

        static StartPoint()
        {
            if (_Values == null)
            {
                // The order here is the Values order; every non-null field above appears once, and
                // the trailing comma after Reco is legal in a collection initializer.
                _Values = new List<StartPoint>()
                {
                    StartPoint.Zaplist,
                    StartPoint.Hub,
                    StartPoint.Datalayer,
                    StartPoint.Zap,
                    StartPoint.Guide,
                    StartPoint.Stop,
                    StartPoint.Infobanner,
					StartPoint.DTV,
                    StartPoint.IML,
                    StartPoint.Conflict,
                    StartPoint.Reminder,
					StartPoint.Search,
                    StartPoint.Reco,
                };
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        private StartPoint(String name)
            : base(name)
        { }
    }
}
