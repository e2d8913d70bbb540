/*
 * Maps a fixed set of MIME type strings to shared MIMEType instances, with MIMETypes holding the
 * registered set that the implicit string conversion searches. Input is trimmed and matched
 * exactly by Value, null gives null, and any other string throws. There is no conversion back to
 * string.
 */
using System;
using System.Linq;
using Bellelin.Core;

namespace Bellelin.BTA.Model
{
    public sealed class MIMEType
    {
        public string Name { get; }
        /// <summary>
        /// Holds null, since the conversion returns null for null without reaching MIMETypes. It is
        /// also left out of the registered set.
        /// </summary>
        public static readonly MIMEType Undefined = default(string);
        public static readonly MIMEType ApplicationDashXml = new MIMEType(name: "ApplicationDashXml", value: "application/dash+xml");
        public static readonly MIMEType VideoIPTV = new MIMEType(name: "VideoIPTV", value: "video/IPTV");
        public static readonly MIMEType VndAppleMpegurl = new MIMEType(name: "VndAppleMpegurl", value: "vnd.apple.mpegurl");
        public static readonly MIMEType VndMsSstrxml = new MIMEType(name: "VndMsSstrxml", value: "vnd.ms-sstr+xml");
        
        internal string Value { get; }

        /// <summary>
        /// Evaluates automatically non-null string to the enumeration value with the same backend external identifier.
        /// </summary>
        /// <param name="source"></param>
        public static implicit operator MIMEType(string source)
        {
            if (source == null) return null;
            // The match is trimmed but case-sensitive: " video/IPTV" gives VideoIPTV, while
            // "video/iptv" throws NotSupportedException.
            return MIMETypes.Values.FirstOrDefault(v => v.Value == source.Trim())
                ?? throw new NotSupportedException("Please use a valid MIME type. The following is invalid: " + source);
        }

        /// <summary>
        /// Preventing unwanted initiations of Enumeration.
        /// </summary>
        private MIMEType(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }

    public sealed class MIMETypes
        : Bellelin.Core.Enumeration.Enumeration<MIMEType>
    {
        public static MIMETypes Values { get; }
        
        static MIMETypes()
        {
            // Each value must appear in this array to be convertible from a string.
            Values = new MIMETypes(new[]
            {
                MIMEType.ApplicationDashXml,
                MIMEType.VideoIPTV, 
                MIMEType.VndAppleMpegurl,
                MIMEType.VndMsSstrxml
            });
        }

        private MIMETypes(System.Collections.Generic.IEnumerable<MIMEType> values)
            : base(values)
        {
        }
    }
}
