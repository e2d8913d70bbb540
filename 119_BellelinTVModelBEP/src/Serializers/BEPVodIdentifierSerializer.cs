/*
 * Converts a video-on-demand identifier to XML and back by writing the wrapped movie and pricing
 * through BTA serializers as two renamed children of a fixed root. Deserialize reads the children
 * by those names and rebuilds the identifier through IdentifierFactory, which reapplies the
 * constructor's rules for null input.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.Serializers;
using Bellelin.Core;
using Bellelin.Core.Container;
using Bellelin.Core.Serialization;
using System;
using System.Xml.Linq;

namespace Bellelin.TV.Model.BEP.Serializers
{
    class BEPVodIdentifierSerializer : BaseSerializer<BEPVodIdentifier, XElement>
    {
        public static readonly BEPVodIdentifierSerializer Instance = new BEPVodIdentifierSerializer();

        private readonly string PropertyBEPVodIdentifier = "BEPVodIdentifier";
        private readonly string PropertyMovie = "T_Movie";
        private readonly string PropertyPricing = "T_Pricing";

        private readonly ISerializer<T_Movie, XElement> _MovieSerializer = Bellelin.BTA.Serializers.SerializerFactory.MovieXmlSerializer;
        private readonly ISerializer<T_Pricing, XElement> _PricingSerializer = Bellelin.BTA.Serializers.SerializerFactory.PricingXmlSerializer;

        private BEPVodIdentifierSerializer() { } //Singleton

        protected override XElement Serialize(BEPVodIdentifier instance)
        {
            if (instance == null)
            {
                return null;
            }

            // The tuple comes from the explicit IContainer view; its pricing is never null because
            // the constructor substitutes an empty one.
            Tuple<T_Movie, T_Pricing> movieData = ((IContainer<Tuple<T_Movie, T_Pricing>>)instance).ContainedItem;
            T_Movie movie = movieData.Item1;
            T_Pricing pricing = movieData.Item2;

            return new XElement(
                            PropertyBEPVodIdentifier,
                            _MovieSerializer.Serialize(movie).SetElementName(PropertyMovie),
                            _PricingSerializer.Serialize(pricing).SetElementName(PropertyPricing)
                            );
        }

        protected override BEPVodIdentifier Deserialize(XElement instance)
        {
            if (instance == null)
            {
                return null;
            }

            T_Movie movie = _MovieSerializer.Deserialize(instance.Element(PropertyMovie));
            // A missing pricing element still yields a usable identifier, because the constructor
            // replaces a null pricing with an empty T_Pricing.
            T_Pricing pricing = _PricingSerializer.Deserialize(instance.Element(PropertyPricing));

            // If the movie deserializes to null, the constructor throws ArgumentNullException
            // rather than building an identifier.
            return IdentifierFactory.CreateVodIdentifier(movie, pricing);
        }
    }
}
