/*
 * Holds one timed call: where it happened and when it started and ended. Start and End are set in
 * local time.
 */
using System;

namespace Bellelin.TV.DomainModelServices.Performance
{
    public class PerformanceMetric
    {
        public Type Class  // for console
        {
            get;
            set;
        }

        public String Method // for console
        {
            get;
            set;
        }

        /// <summary>
        /// The console log reports End minus Start as seconds.
        /// </summary>
        public DateTime Start
        {
            get;
            set;
        }

        public DateTime End
        {
            get;
            set;
        }

        public PerformanceMetric()
        {
        }
    }
}
