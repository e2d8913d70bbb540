/*
 * Defines the one known video encoding, MP4 with the value "mp4", and a collection type that lists
 * it.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.VODCatalog.API
{
    public class VideoEncoding : EnumerationValue<string>
    {
        #region Constructors

        protected VideoEncoding( string name, string value )
            : base( name, value )
        {
        }
        #endregion

        #region Enumeration values

        public static VideoEncoding MP4 = new VideoEncoding( "MP4", "mp4" );

        #endregion
    }

    public class VideoEncodings : Enumeration<VideoEncoding>
    {
        public static IEnumerable<VideoEncoding> Values;

        /// <summary>
        /// The static constructor has already filled Values before this base call.
        /// </summary>
        public VideoEncodings()
            : base( Values )
        {
        }

        static VideoEncodings()
        {
            // Reading VideoEncoding.MP4 runs VideoEncoding's static initializer first, so the
            // entry added is a built instance.
            var values = new List<VideoEncoding>();
            values.Add( VideoEncoding.MP4 );

            Values = values;
        }
    }
}
