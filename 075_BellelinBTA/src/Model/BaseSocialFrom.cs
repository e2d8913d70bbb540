/*
 * Pairs a From string with an At timestamp, each beside a public constant holding its field name.
 */
using System;

namespace Bellelin.BTA.Model
{
    public class BaseSocialFrom
    {
        public const string PropertyFrom = "From";
        public string From { get; set; }

        public const string PropertyAt = "At";
        public DateTime At { get; set; }
    }
}
