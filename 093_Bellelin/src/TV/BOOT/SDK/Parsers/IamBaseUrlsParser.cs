/*
 * Reads the IAM_BaseURLs element into an IamBaseUrls object, converting each known child's text to
 * a Uri with the injected string parser. Any other element name gives null, and unknown children
 * are ignored.
 */
using ENode = System.Xml.Linq.XElement;
using System;
using System.Xml;
using System.Xml.Linq;
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TVBoot.SDK.Parsers;

namespace Bellelin.TV.BOOT.SDK.Parsers
{
  internal class IamBaseUrlsParser : ParserBase<ENode, IamBaseUrls>
  {
      const string ELEMENTNAME_IAM_BASE_URLS = "IAM_BaseURLs";
      const string ELEMENT_BTA = "BTA";
      const string ELEMENT_PNS = "PNS";
      const string ELEMENT_AVR = "AVR";
      const string ELEMENT_REPLAY = "REPLAY";
      const string ELEMENT_USER_CONSENT = "USER_CONSENT";

      private readonly IParser<string, Uri> _UriParser;

      public IamBaseUrlsParser(IParser<string, Uri> uriParser)
      {
          _UriParser = uriParser ?? throw new ArgumentNullException(nameof(uriParser));
      }

      protected override IamBaseUrls Parse(ENode input)
      {
          IamBaseUrls p_oSettings = null;
          // The null-conditional name test returns null for a missing element as well as for a
          // wrongly named one.
          if (input?.Name == ELEMENTNAME_IAM_BASE_URLS)
          {
              p_oSettings = new IamBaseUrls();
              foreach (ENode eElem in input.Elements())
              {
                  // Names compare via Name.ToString(), so a namespaced child renders as
                  // "{namespace}BTA" and matches no case; a repeated child overwrites the earlier
                  // value.
                  switch (eElem.Name.ToString())
                  {
                      case ELEMENT_BTA:
                          p_oSettings.Bta = _UriParser.Parse(eElem.Value); break;
                      case ELEMENT_AVR:
                          p_oSettings.Avr = _UriParser.Parse(eElem.Value); break;
                      case ELEMENT_PNS:
                          p_oSettings.Pns = _UriParser.Parse(eElem.Value); break;
                      case ELEMENT_REPLAY:
                          p_oSettings.Replay = _UriParser.Parse(eElem.Value); break;
                      case ELEMENT_USER_CONSENT:
                          p_oSettings.UserConsent = _UriParser.Parse(eElem.Value); break;
                  }
              }
              foreach (XAttribute xAttribute in input.Attributes())
              {
                  switch (xAttribute.Name.ToString())
                  {
                  }
              }
          }

          // Callers must handle null, and a recognised section with no known children returns an
          // object whose URIs are all null.
          return p_oSettings;
      }
  }
}
