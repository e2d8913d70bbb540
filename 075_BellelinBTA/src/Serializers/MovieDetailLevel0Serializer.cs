/*
 * Converts the level-0 movie detail between model and XElement. Parsing goes through
 * ParserFactory, and writing emits a G_Movie_DetailLevel0 element that holds only DetailLevel0 and
 * ExternalID.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Serialization;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Serializers
{
    internal class MovieDetailLevel0Serializer : BaseSerializer<G_Movie_DetailLevel0, XElement>
    {
        public static readonly MovieDetailLevel0Serializer Instance = new MovieDetailLevel0Serializer();

        private readonly IParser<XElement, G_Movie_DetailLevel0> _MovieDetailLevel0Parser = ParserFactory.MovieDetailLevel0Parser;

        private MovieDetailLevel0Serializer()
        {
        }

        protected override G_Movie_DetailLevel0 Deserialize(XElement serialized)
        {
            return _MovieDetailLevel0Parser.Parse(serialized);
        }

        protected override XElement Serialize(G_Movie_DetailLevel0 instance)
        {
            XElement result = null;

            // A null instance yields a null element. Otherwise both children are always written,
            // and a null value gives an empty child rather than leaving it out.
            if (instance != null)
            {
                result = new XElement("G_Movie_DetailLevel0",
                    new XElement("DetailLevel0", instance.DetailLevel0),
                    new XElement("ExternalID", instance.ExternalId)
                    );
            }
            
            return result;
        }
    }
}
