/*
 * Maps a replay-information element onto ReplayInformation, routing flag values through the
 * injected nullable-bool parser and count values through the injected nullable-int parser. The
 * constructor rejects null parsers so Parse can call them freely. A null or differently named
 * element gives null; otherwise each recognised child sets one property, and any property whose
 * child is absent stays null.
 */
using ENode = System.Xml.Linq.XElement;

using System.Xml;
using System;
using System.Xml.Linq;

using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TVBoot.SDK.Parsers;

namespace Bellelin.TV.BOOT.SDK.Parsers
{
  internal class ReplayInformationParser : Bellelin.TVBoot.SDK.Parsers.ParserBase<ENode, ReplayInformation>
  {
    const string ELEMENTNAME_REPLAYINFORMATION = "replay-information";
    const string ELEMENTNAME_BTA_FALLBACK_SERVICE_ENABLED = "bta-fallback-service-enabled";
    const string ELEMENTNAME_MICRO_SERVICE_ENABLED = "micro-service-enabled";
    const string ELEMENTNAME_MICRO_SERIVCE_ENDPOINT = "micro-service-endpoint";
    /// <summary>
    /// This element name uses underscores where its siblings use hyphens, so the XML must spell it
    /// exactly this way to be read.
    /// </summary>
    const string ELEMENTNAME_MAX_ALLOWED_NUMBER_OF_REQUESTS_TO_THE_EPG_CDN_BEFORE_ALL_CHANNELS_ARE_FETCHED = "max_allowed_number_of_requests_to_the_epg_cdn_before_all_channels_are_fetched";
    const string ELEMENTNAME_NUMBER_OF_SIMULTANEOUS_EPG_CALLS = "number-of-simultaneous-epg-calls";

    private readonly IParser<string, bool?> _BoolParser;
    private readonly IParser<string, int?> _IntParser;

    public ReplayInformationParser(
        IParser<string, bool?> boolParser,
        IParser<string, int?> intParser)
    {
        _BoolParser = boolParser ?? throw new ArgumentNullException(nameof(boolParser));
        _IntParser = intParser ?? throw new ArgumentNullException(nameof(intParser));
    }

    protected override ReplayInformation Parse(ENode input)
    {
      ReplayInformation p_oSettings = null;
      if (input != null && input.Name == ELEMENTNAME_REPLAYINFORMATION)
      {
        p_oSettings = new ReplayInformation();
        foreach (ENode eElem in input.Elements())
        {
          // Each match is on the full, case-sensitive name; unrecognised children are skipped and
          // a repeated child overwrites the earlier value.
          switch (eElem.Name.ToString())
          {
            case ELEMENTNAME_BTA_FALLBACK_SERVICE_ENABLED:
              p_oSettings.BTAFallbackServiceEnabled = _BoolParser.Parse(eElem.Value);
              break;
            case ELEMENTNAME_MICRO_SERVICE_ENABLED:
              p_oSettings.MicroServiceEnabled = _BoolParser.Parse(eElem.Value);
              break;
            case ELEMENTNAME_MAX_ALLOWED_NUMBER_OF_REQUESTS_TO_THE_EPG_CDN_BEFORE_ALL_CHANNELS_ARE_FETCHED:
              p_oSettings.MaxAllowedNumberOfRequestsToTheEPGCDNBeforeAllChannelsAreFetched = _IntParser.Parse(eElem.Value);
              break;
            case ELEMENTNAME_NUMBER_OF_SIMULTANEOUS_EPG_CALLS:
              p_oSettings.NumberOfSimultaneousEPGCalls = _IntParser.Parse(eElem.Value);
              break;
            case ELEMENTNAME_MICRO_SERIVCE_ENDPOINT:
              // An empty endpoint element becomes null, so callers can treat empty and absent
              // alike; for example <micro-service-endpoint/> leaves MicroServiceEndpoint null.
              p_oSettings.MicroServiceEndpoint = string.IsNullOrEmpty(eElem.Value) ? null : eElem.Value;
              break;
          }
        }
        foreach (XAttribute xAttribute in input.Attributes())
        {
          switch (xAttribute.Name.ToString())
          {
            // if we want to start using the attributes of replayinformation you can insert code here to process them
          }
        }
      }

      return p_oSettings;
    }
  }
}
