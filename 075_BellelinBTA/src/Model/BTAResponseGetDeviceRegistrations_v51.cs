/*
 * Parses a device registration response into an account count and an array with one parsed entry
 * for each RegisteredTo child of the root, in document order.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetDeviceRegistrations_v51 : BaseBTAResponse
    {
        internal const string PropertyAccountCount = nameof(AccountCount);
        internal const string PropertyRegisteredTo = nameof(RegisteredTo);

        private readonly IParser<XElement, T_RegisteredTo2> _RegisteredToParser;

        public BTAResponseGetDeviceRegistrations_v51() : this(ParserFactory.RegisteredTo2Parser) { }

        protected BTAResponseGetDeviceRegistrations_v51(IParser<XElement, T_RegisteredTo2> registeredToParser)
        {
            _RegisteredToParser = registeredToParser ?? throw new ArgumentNullException(nameof(registeredToParser));
        }

        public int AccountCount { get; private set; }
        public T_RegisteredTo2[] RegisteredTo { get; private set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // AccountCount is required and must be integer text. It is not compared with the
            // number of RegisteredTo elements.
            AccountCount = int.Parse(document.Root.Element(PropertyAccountCount).Value);
            // ToArray runs the parser at once for every element and gives an empty array when
            // there are no RegisteredTo children.
            RegisteredTo = document.Root.Elements(PropertyRegisteredTo).Select(e => _RegisteredToParser.Parse(e)).ToArray();
        }
    }
}
