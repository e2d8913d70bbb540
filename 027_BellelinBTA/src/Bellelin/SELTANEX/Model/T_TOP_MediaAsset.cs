/*
 * Pairs a media type profile (MTP) with preview and poster asset strings; T_TOP_MediaAssetsList
 * holds these under the MediaAsset item name.
 */
using System.Runtime.Serialization;

namespace Bellelin.SELTANEX.Model
{
    public class T_TOP_MediaAsset
    {
        public const string PropertyMTP = "MTP";
        public const string PropertyPreviewAsset = "PreviewAsset";
        public const string PropertyPosterAsset = "PosterAsset";

        [DataMember(Name = PropertyMTP)]
        public T_TOP_MediaTypeProfile MTP { get; set; }
        [DataMember(Name = PropertyPreviewAsset)]
        public string PreviewAsset { get; set; }
        [DataMember(Name = PropertyPosterAsset)]
        public string PosterAsset { get; set; }
    }
}
