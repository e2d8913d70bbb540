/*
 * Holds one timing record: the class and method measured, with start and end times.
 */
using System;

namespace Bellelin.TV.DomainModelServices.Performance
{
    public class PerformanceMetric
    {
        public Type Class { get; set; }
        public string Method { get; set; }
        public System.DateTime Start { get; set; }
        public System.DateTime End { get; set; }
    }
}
