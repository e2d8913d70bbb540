/*
 * Serializes the brief G_Movie_DetailLevel5 movie view and parses it back with the factory parser.
 * The view holds only its level, title, external ID, optional JPEG and language type.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;

namespace Bellelin.BTA.Serializers
{
    internal class MovieDetailLevel5Serializer : BaseSerializer<G_Movie_DetailLevel5, XElement>
    {
        public static readonly MovieDetailLevel5Serializer Instance = new MovieDetailLevel5Serializer();

        private readonly IParser<XElement, G_Movie_DetailLevel5> _MovieDetailLevel5Parser = ParserFactory.MovieDetailLevel5Parser;

        private MovieDetailLevel5Serializer() { }

        protected override G_Movie_DetailLevel5 Deserialize(XElement serialized)
        {
            return _MovieDetailLevel5Parser.Parse(serialized);
        }

        protected override XElement Serialize(G_Movie_DetailLevel5 instance)
        {
            XElement res = null;
            if (instance != null)
            {
                // JPEG is the only optional child and is left out when null. The other four are
                // always written, so a movie with no image still yields four children.
                res = new XElement("G_Movie_DetailLevel5",
                    new XElement("DetailLevel5", instance.DetailLevel5),
                    new XElement("Title", instance.Title),
                    new XElement("ExternalID", instance.ExternalId),
                    instance.Jpeg == null ? null : new XElement("JPEG", instance.Jpeg),
                    new XElement("LanguageType", instance.LanguageType)
                );
            }
            return res;
        }
    }
}
