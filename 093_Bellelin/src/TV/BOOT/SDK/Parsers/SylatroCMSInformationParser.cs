using System;
using ENode = System.Xml.Linq.XElement;

using System.Xml;
using System.Xml.Linq;

using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TVBoot.SDK.Parsers;

namespace Bellelin.TV.BOOT.SDK.Parsers
{
    internal class SylatroCMSInformationParser : Bellelin.TVBoot.SDK.Parsers.ParserBase<ENode, SylatroCMSInformation>
    {
        const string ELEMENTNAME_SKYNETCMSINFORMATION = "sylatro-cms-information";
        const string ELEMENTNAME_SERVICE_URL = "service-url";

        private readonly IParser<string, Uri> _AbsoluteUriParser;

        public SylatroCMSInformationParser(
            IParser<string, Uri> absoluteUriParser)
        {
            _AbsoluteUriParser = absoluteUriParser ?? throw new ArgumentNullException(nameof(absoluteUriParser));
        }

        /// <summary>
        /// Returns null unless the element is named sylatro-cms-information. The service URL is
        /// parsed with the absolute URI parser injected at construction.
        /// </summary>
        protected override SylatroCMSInformation Parse(ENode input)
          {
              SylatroCMSInformation p_oSettings = null;
            if (input != null &&
                input.Name == ELEMENTNAME_SKYNETCMSINFORMATION)
            {
              p_oSettings = new SylatroCMSInformation();
              foreach (ENode eElem in input.Elements())
              {
                switch (eElem.Name.ToString())
                {
                  case ELEMENTNAME_SERVICE_URL:
              // The value is passed as is, with no trimming. Its handling of empty or relative
              // text depends on the injected parser.
              p_oSettings.ServiceUrl = _AbsoluteUriParser.Parse(eElem.Value);
                    break;
                }
              }
              // No attributes are handled yet. Add cases here to read them.
              foreach (XAttribute xAttribute in input.Attributes())
              {
                switch (xAttribute.Name.ToString())
                {
                  // if we want to start using the attributes of SylatroCMSInformation you can insert code here to process them
                }
              }
            }
        
            return p_oSettings;
          }
    }
}
