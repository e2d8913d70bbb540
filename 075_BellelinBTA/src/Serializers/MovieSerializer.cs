/*
 * Serializes a T_Movie into a T_Movie element; a T_Movie carries its data in exactly one of seven
 * detail-level slots. The work is delegated to the serializer for the filled level, and that
 * serializer's child elements are lifted into the T_Movie element. Parsing goes through the
 * factory movie parser.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;

namespace Bellelin.BTA.Serializers
{
    internal class MovieSerializer : BaseSerializer<T_Movie, XElement>
    {
        public static readonly MovieSerializer Instance = new MovieSerializer();

        private readonly IParser<XElement, T_Movie> _MovierParser = ParserFactory.MovieParser;
        private readonly ISerializer<G_Movie_DetailLevel0, XElement> _MovieDetailLevel0Serializer = MovieDetailLevel0Serializer.Instance;
        private readonly ISerializer<G_Movie_DetailLevel1, XElement> _MovieDetailLevel1Serializer = MovieDetailLevel1Serializer.Instance;
        private readonly ISerializer<G_Movie_DetailLevel2, XElement> _MovieDetailLevel2Serializer = MovieDetailLevel2Serializer.Instance;
        private readonly ISerializer<G_Movie_DetailLevel3, XElement> _MovieDetailLevel3Serializer = MovieDetailLevel3Serializer.Instance;
        private readonly ISerializer<G_Movie_DetailLevel4, XElement> _MovieDetailLevel4Serializer = MovieDetailLevel4Serializer.Instance;
        private readonly ISerializer<G_Movie_DetailLevel5, XElement> _MovieDetailLevel5Serializer = MovieDetailLevel5Serializer.Instance;
        private readonly ISerializer<G_Movie_DetailLevel100, XElement> _MovieDetailLevel100Serializer = MovieDetailLevel100Serializer.Instance;

        private MovieSerializer() { }

        protected override T_Movie Deserialize(XElement serialized)
        {
            return _MovierParser.Parse(serialized);
        }

        protected override XElement Serialize(T_Movie instance)
        {
            XElement res = null;
            // A null movie returns null before the slot check runs.
            if (instance != null)
            {
                // The chained XOR is true when an odd number of slots are filled. With none filled
                // it is false and the method throws, and with one filled it passes. With two
                // filled, such as Level0 and Level4, true ^ true gives false and it throws.
                if (!((instance.MovieDetailLevel0 != null) ^
                    (instance.MovieDetailLevel1 != null) ^
                    (instance.MovieDetailLevel2 != null) ^
                    (instance.MovieDetailLevel3 != null) ^
                    (instance.MovieDetailLevel4 != null) ^
                    (instance.MovieDetailLevel5 != null) ^
                    (instance.MovieDetailLevel100 != null)))
                {
                    throw new InvalidOperationException("One and only one of the MovieDetailLevels should be filled in.");
                }
                // Only the Elements() of each filled slot are added, so the wrapper element such
                // as G_Movie_DetailLevel4 is dropped and its children sit directly under T_Movie.
                // Empty slots contribute null, which XElement ignores. A Level5 movie thus becomes
                // T_Movie containing DetailLevel5, Title, ExternalID, an optional JPEG and
                // LanguageType.
                res = new XElement("T_Movie",
                    instance.MovieDetailLevel0 == null ? null : _MovieDetailLevel0Serializer.Serialize(instance.MovieDetailLevel0).Elements(),
                    instance.MovieDetailLevel1 == null ? null : _MovieDetailLevel1Serializer.Serialize(instance.MovieDetailLevel1).Elements(),
                    instance.MovieDetailLevel2 == null ? null : _MovieDetailLevel2Serializer.Serialize(instance.MovieDetailLevel2).Elements(),
                    instance.MovieDetailLevel3 == null ? null : _MovieDetailLevel3Serializer.Serialize(instance.MovieDetailLevel3).Elements(),
                    instance.MovieDetailLevel4 == null ? null : _MovieDetailLevel4Serializer.Serialize(instance.MovieDetailLevel4).Elements(),
                    instance.MovieDetailLevel5 == null ? null : _MovieDetailLevel5Serializer.Serialize(instance.MovieDetailLevel5).Elements(),
                    instance.MovieDetailLevel100 == null ? null : _MovieDetailLevel100Serializer.Serialize(instance.MovieDetailLevel100).Elements()
                );
            }
            return res;
        }
    }
}
