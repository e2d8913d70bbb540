/*
 * A closed set of named stream formats. The sealed class and private constructor allow only the
 * static instances here, and Undefined is null. Values is a List built after the fields, so its
 * four entries are non-null, and changes made through it are seen by every caller.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
    public sealed class MimeType
    {
        public string Name { get; }

        private MimeType(string name)
        {
            Name = name;
        }

        public static readonly MimeType Undefined = null;
        public static readonly MimeType HLS = new MimeType("HLS");
        public static readonly MimeType MSS = new MimeType("MSS");
        public static readonly MimeType Dash = new MimeType("Dash");
        public static readonly MimeType IPTV = new MimeType("IPTV");

        public static List<MimeType> Values { get; } = new List<MimeType>()
        {
            MimeType.HLS
            , MimeType.MSS
            , MimeType.Dash
            , MimeType.IPTV
        };
    }
}
