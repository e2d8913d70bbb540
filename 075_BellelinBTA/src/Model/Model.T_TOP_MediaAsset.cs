/*
 * Media asset holding one media type profile and two string asset values, each property paired
 * with an internal constant of the same name.
 */
namespace Bellelin.BTA.Model
{
    public class T_TOP_MediaAsset
    {
        internal const string PropertyMtp = "MTP";
        internal const string PropertyPreviewAsset = "PreviewAsset";
        internal const string PropertyPosterAsset = "PosterAsset";

        public T_TOP_MediaTypeProfile MTP { get; set; }
        public string PreviewAsset { get; set; }
        public string PosterAsset { get; set; }
    }
}
