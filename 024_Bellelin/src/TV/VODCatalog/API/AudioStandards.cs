/*
 * Defines the closed set of audio standards as name and value pairs, and a collection type that
 * holds them in a fixed order: Dolby2_0, Dolby2_1, DTS.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.VODCatalog.API
{
    public class AudioStandard : EnumerationValue<string>
    {
        #region Constructors

        protected AudioStandard( string name, string value )
            : base( name, value )
        {
        }
        #endregion

        #region Enumeration values

        /// <summary>
        /// Names are identifier-style, while values are lowercase with spaces and dots, such as
        /// "dolby 2.0", so the two are not interchangeable.
        /// </summary>
        public static AudioStandard Dolby2_0 = new AudioStandard( "Dolby2_0", "dolby 2.0" );

        public static AudioStandard Dolby2_1 = new AudioStandard( "Dolby2_1", "dolby 2.1" );

        public static AudioStandard DTS = new AudioStandard( "DTS", "dts" );
        #endregion
    }

    public class AudioStandards : Enumeration<AudioStandard>
    {
        public static IEnumerable<AudioStandard> Values;

        /// <summary>
        /// Values is set by the static constructor, which runs before any instance is built.
        /// </summary>
        public AudioStandards()
            : base( Values )
        {
        }

        static AudioStandards()
        {
            var values = new List<AudioStandard>();
            values.Add( AudioStandard.Dolby2_0 );
            values.Add( AudioStandard.Dolby2_1 );
            values.Add( AudioStandard.DTS );

            Values = values;
        }
    }
}
