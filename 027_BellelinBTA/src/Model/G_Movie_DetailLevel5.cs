/*
 * A reduced movie record that carries only the level marker, title, external id, JPEG reference
 * and language type. Its wire names repeat the matching constants in G_Movie_DetailLevel4.
 */
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class G_Movie_DetailLevel5
    {
        /// <summary>
        /// Marker name for this level, which differs from the "G_Movie_DetailLevel5" element name
        /// that T_Movie uses for the whole object.
        /// </summary>
        public const string PropertyDetailLevel5 = "DetailLevel5";

        public const string PropertyTitle = "Title";
        public const string PropertyExternalId = "ExternalID";
        public const string PropertyJpeg = "JPEG";
        public const string PropertyLanguageType = "LanguageType";

        [DataMember(Name = G_Movie_DetailLevel5.PropertyDetailLevel5)]
        public string DetailLevel5 { get; set; }

        [DataMember(Name = G_Movie_DetailLevel5.PropertyTitle)]
        public string Title { get; set; }

        [DataMember(Name = G_Movie_DetailLevel5.PropertyExternalId)]
        public string ExternalId { get; set; }

        [DataMember(Name = G_Movie_DetailLevel5.PropertyJpeg)]
        public string Jpeg { get; set; }

        [DataMember(Name = G_Movie_DetailLevel5.PropertyLanguageType)]
        public string LanguageType { get; set; }
    }
}
