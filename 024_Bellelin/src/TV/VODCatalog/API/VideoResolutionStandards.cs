/*
 * Defines the video resolution classes as name and value pairs, and a collection type that lists
 * them from SD up to UHD 8K.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.VODCatalog.API
{
    public class VideoResolutionStandard : EnumerationValue<string>
    {
        #region Constructors

        protected VideoResolutionStandard( string name, string value )
            : base( name, value )
        {
        }
        #endregion

        #region Enumeration values

        /// <summary>
        /// SD and HD use the same text for name and value. The UHD entries differ, with an
        /// underscore in the name and a space in the value.
        /// </summary>
        public static VideoResolutionStandard SD = new VideoResolutionStandard( "SD", "SD" );

        public static VideoResolutionStandard HD = new VideoResolutionStandard( "HD", "HD" );

        public static VideoResolutionStandard UHD_4K = new VideoResolutionStandard( "UHD_4K", "UHD 4K" );

        public static VideoResolutionStandard UHD_8K = new VideoResolutionStandard( "UHD_8K", "UHD 8K" );

        #endregion
    }

    public class VideoResolutionStandards : Enumeration<VideoResolutionStandard>
    {
        public static IEnumerable<VideoResolutionStandard> Values;

        /// <summary>
        /// Values is already set here, because the static constructor runs before the first
        /// instance is built.
        /// </summary>
        public VideoResolutionStandards()
            : base( Values )
        {
        }

        static VideoResolutionStandards()
        {
            var values = new List<VideoResolutionStandard>();
            values.Add( VideoResolutionStandard.SD );
            values.Add( VideoResolutionStandard.HD );
            values.Add( VideoResolutionStandard.UHD_4K );
            values.Add( VideoResolutionStandard.UHD_8K );

            Values = values;
        }
    }
}
