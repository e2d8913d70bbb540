/*
 * Converts D2GOParameters to and from XElement. Reading is passed whole to the parser taken from
 * ParserFactory, while writing builds a D2GOParameters element with four children by hand. Other
 * code can only use the shared Instance, because the constructor is private.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Serialization;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Serializers
{
    internal class D2GOParametersSerializer : BaseSerializer<D2GOParameters, XElement>
    {
        public static readonly ISerializer<D2GOParameters, XElement> Instance = new D2GOParametersSerializer();

        private readonly IParser<XElement, D2GOParameters> _D2GOParametersParser = ParserFactory.Download2GoParametersParser;

        private D2GOParametersSerializer()
        {
        }

        protected override D2GOParameters Deserialize(XElement serialized)
        {
            return _D2GOParametersParser.Parse(serialized);
        }

        protected override XElement Serialize(D2GOParameters instance)
        {
            // A null model gives a null element rather than an empty D2GOParameters element.
            if (instance == null)
                return null;

            // Durations are written as TotalSeconds, a double, so a 90-minute playout limit
            // becomes 5400. The two counts are written as they are.
            return new XElement("D2GOParameters",
                new XElement("MaxD2GOPersistenceSeconds", instance.MaxD2GoPersistenceDuration.TotalSeconds),
                new XElement("MaxD2GOPlayoutSeconds", instance.MaxD2GoPlayoutDuration.TotalSeconds),
                new XElement("MaxD2GOConcurrentDownloads", instance.MaxD2GoConcurrentDownloads),
                new XElement("MaxD2GODownloadsForVendor", instance.MaxD2GoDownloadsForVendor));
        }
    }
}
