using System;
using System.Runtime.Serialization;
namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Common sender and time stamp shared by the check-in, rating and recommendation "From" types.
    /// </summary>
    public class BaseSocialFrom
    {
        public const string PropertyFrom = "From";
        public const string PropertyAt = "At";

        /// <summary>
        /// From property based on BTA-31996.
        /// </summary>
        [DataMember(Name = PropertyFrom)]
        public string From { get; set; }

        /// <summary>
        /// At property based on BTA-31996.
        /// </summary>
        [DataMember(Name = PropertyAt)]
        public DateTime At { get; set; }
    }
}
