/*
 * Defines the closed set of audio encodings, each with a name and a lowercase value, and a
 * collection type that exposes them in a fixed order.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.VODCatalog.API
{
    public class AudioEncoding : EnumerationValue<string>
    {
        #region Constructors

        protected AudioEncoding( string name, string value )
            : base( name, value )
        {
        }
        #endregion

        #region Enumeration values

        public static AudioEncoding MP3 = new AudioEncoding( "MP3", "mp3" );

        public static AudioEncoding AAC = new AudioEncoding( "AAC", "aac" );
        #endregion
    }

    public class AudioEncodings : Enumeration<AudioEncoding>
    {
        public static IEnumerable<AudioEncoding> Values;

        public AudioEncodings()
            : base( Values )
        {
        }

        static AudioEncodings()
        {
            // Reading AudioEncoding.MP3 runs AudioEncoding's static initializers first, so the
            // list receives built instances, never null.
            var values = new List<AudioEncoding>();
            values.Add( AudioEncoding.MP3 );
            values.Add( AudioEncoding.AAC );

            Values = values;
        }
    }
}
