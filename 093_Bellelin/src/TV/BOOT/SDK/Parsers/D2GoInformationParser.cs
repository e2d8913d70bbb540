/*
 * Reads a d2go-information element into a D2GoInformation model. The enabled flag is parsed by the
 * injected string-to-nullable-bool parser, while the base URL, the URL provider endpoint and two
 * base paths are kept as raw strings. Unrecognized children are ignored, and a null or differently
 * named root yields null.
 */
using System.Xml.Linq;
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TV.BOOT.SDK.Parsers;
using Bellelin.TVBoot.SDK.Parsers;

namespace Bellelin.TV.BOOT.SDK.Parsers
{
    internal class D2GoInformationParser : ParserBase<XElement, D2GoInformation>
    {
        #region Constants

        private const string ELEMENTNAME_D2GOINFORMATION = "d2go-information";

        private const string ELEMENTNAME_D2GO_SERVICE_ENABLED = "d2go-service-enabled";

        private const string ELEMENTNAME_D2GO_SERIVCE_BASE_URL = "d2go-base-url";

        private const string ELEMENTNAME_URL_PROVIDER_SERIVCE_ENDPOINT = "urlprovider-endpoint";

        private const string ELEMENTNAME_SYNCHRONIZER_SERIVCE_BASEPATH = "synchronizer-base-path";

        private const string ELEMENTNAME_USAGE_TRACKER_SERIVCE_BASEPATH = "usage-tracker-base-path";

        #endregion Constants

        #region Fields

        private readonly IParser<string, bool?> _BoolParser;
        public D2GoInformationParser(IParser<string, bool?> boolParser)
        {
            this._BoolParser = boolParser ?? throw new System.ArgumentNullException(nameof(boolParser));
        }

        #endregion Fields

        #region Methods

        protected override D2GoInformation Parse(XElement input)
        {
            D2GoInformation output = null;

            if (input != null && input.Name == ELEMENTNAME_D2GOINFORMATION)
            {
                output = new D2GoInformation();


                // When a child element is repeated, its later value overwrites the earlier one.
                foreach (XElement element in input.Elements())
                {
                    // The full name text is compared, so children in an XML namespace match no
                    // case.
                    string elementName = element.Name.ToString();

                    switch (elementName)
                    {
                        case ELEMENTNAME_D2GO_SERVICE_ENABLED:

                            // No fallback is applied here: text the bool parser cannot read is
                            // stored as null, leaving the flag undecided.
                            output.D2GoServiceEnabled = this._BoolParser.Parse(element.Value);
                            break;

                        case ELEMENTNAME_D2GO_SERIVCE_BASE_URL:
                            // Value joins all descendant text. An empty element such as
                            // <d2go-base-url/> is stored as null rather than as an empty string,
                            // while whitespace-only text is kept as is. The same rule applies to
                            // the three entries below.
                            output.D2GoServiceBaseUrl = string.IsNullOrEmpty(element.Value) ? null : element.Value;
                            break;

                        case ELEMENTNAME_URL_PROVIDER_SERIVCE_ENDPOINT:
                            output.UrlProviderEndpoint = string.IsNullOrEmpty(element.Value) ? null : element.Value;
                            break;

                        case ELEMENTNAME_SYNCHRONIZER_SERIVCE_BASEPATH:
                            output.SynchronizerBasePath = string.IsNullOrEmpty(element.Value) ? null : element.Value;
                            break;

                        case ELEMENTNAME_USAGE_TRACKER_SERIVCE_BASEPATH:
                            output.UsageTrackerBasePath = string.IsNullOrEmpty(element.Value) ? null : element.Value;
                            break;
                    }
                }
            }
            return output;
        }

        #endregion Methods
    }
}
