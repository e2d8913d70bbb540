/*
 * Writes a RatingsList as a RatingsList element holding one child per rating, each built by the
 * rating-information serializer. Parsing is left to the ratings parser from ParserFactory.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;

namespace Bellelin.BTA.Serializers
{
    internal class RatingsListSerializer : BaseSerializer<RatingsList, XElement>
    {
        /// <summary>
        /// This is typed as the concrete class, but it converts to the ISerializer interface that
        /// SerializerFactory returns.
        /// </summary>
        public static readonly RatingsListSerializer Instance = new RatingsListSerializer();

        private readonly IParser<XElement, RatingsList> _RatingsListParser = ParserFactory.RatingsListParser;
        private readonly ISerializer<T_RatingInformation, XElement> _RatingInformationSerializer = SerializerFactory.RatingInformationXmlSerializer;

        private RatingsListSerializer()
        {
        }

        protected override RatingsList Deserialize(XElement serialized)
        {
            return _RatingsListParser.Parse(serialized);
        }

        protected override XElement Serialize(RatingsList instance)
        {
            if (instance == null)
                return null;

            var rList = new XElement("RatingsList");
            // Ratings are written in enumeration order, and an empty list gives <RatingsList />.
            foreach (var t in instance)
            {
                var rInfo = _RatingInformationSerializer.Serialize(t);
                rList.Add(rInfo);
            }

            return rList;
        }
    }
}
