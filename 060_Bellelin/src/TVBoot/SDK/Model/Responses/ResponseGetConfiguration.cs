/*
 * Reads the configuration out of a response document by passing its root element to an injected
 * parser. The public constructor uses the parser from ParserFactory. The internal-protected
 * constructor takes another parser and throws at once if it is null.
 */
using System;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Parsers;

namespace Bellelin.TVBoot.SDK.Model.Responses
{
    public class ResponseGetConfiguration : BaseResponse
    {
        public const string PropertyConfiguration = "configuration";

        private IParser<XElement, Configuration> _ConfigurationParser;

        public ResponseGetConfiguration() : 
            this(ParserFactory.ConfigurationParser)
        {
        }

        protected internal ResponseGetConfiguration(IParser<XElement, Configuration> configurationParser)
        {
            _ConfigurationParser = configurationParser ?? throw new ArgumentNullException(nameof(configurationParser));
        }

        public virtual Configuration Configuration { get; protected set; }

        public override void Parse(XDocument document)
        {
            // The base call throws ArgumentNullException on a null document before document.Root
            // is read below.
            base.Parse(document);

            // Configuration keeps whatever the parser returns, and it stays null until Parse has
            // run.
            Configuration = _ConfigurationParser.Parse(document.Root);
        }
    }
}
