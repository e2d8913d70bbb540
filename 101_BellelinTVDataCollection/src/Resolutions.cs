namespace Bellelin.TV.DataCollection
{
    using System.Collections.Generic;

    /// <summary>
    /// A list of the known stream's video resolutions.
    /// </summary>
    public static class Resolutions
    {
        /// <summary>
        /// Holds both resolutions, HD first.
        /// </summary>
        public static readonly IReadOnlyList<Resolution> Values;

        static Resolutions()
        {
            // A new resolution must also be added here to appear in Values.
            Values = new List<Resolution>()
            {
                Resolution.HighDefinition,
                Resolution.StandardDefinition
            };
        }
    }
}
