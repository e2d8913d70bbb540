/*
 * Reads a user-profile-information element into UserProfileInformation: an enabled flag parsed by
 * the injected nullable-bool parser and a base URL kept as text. A null or differently named
 * element yields null.
 */
using ENode = System.Xml.Linq.XElement;

using System.Xml;
using System;
using System.Xml.Linq;

using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TVBoot.SDK.Parsers;

namespace Bellelin.TV.BOOT.SDK.Parsers
{
  internal class UserProfileInformationParser : Bellelin.TVBoot.SDK.Parsers.ParserBase<ENode, UserProfileInformation>
  {
    const string ELEMENTNAME_USERPROFILEINFORMATION = "user-profile-information";
    const string ELEMENTNAME_USERPROFILE_SERVICE_ENABLED = "up-service-enabled";
    const string ELEMENTNAME_USERPROFILE_SERVICE_BASE_URL = "up-base-url";
    
    private readonly IParser<string, bool?> _BoolParser;

    public UserProfileInformationParser(IParser<string, bool?> boolParser)
    {
        _BoolParser = boolParser ?? throw new ArgumentNullException(nameof(boolParser));
    }

    protected override UserProfileInformation Parse(ENode input)
    {
      UserProfileInformation p_oSettings = null;
      if (input != null && 
          input.Name == ELEMENTNAME_USERPROFILEINFORMATION)
      {
        p_oSettings = new UserProfileInformation();
        // Unrecognised children are ignored and a repeated child overwrites the earlier value.
        foreach (ENode eElem in input.Elements())
        {
          switch (eElem.Name.ToString())
          {
            case ELEMENTNAME_USERPROFILE_SERVICE_ENABLED:
              // When the parser returns null the flag falls back to false; Enabled also stays
              // false if up-service-enabled is absent, since a bool defaults to false.
              p_oSettings.Enabled = _BoolParser.Parse(eElem.Value) ?? false;
              break;
            case ELEMENTNAME_USERPROFILE_SERVICE_BASE_URL:
              // An empty base-url element is stored as null, matching the case where the element
              // is missing.
              p_oSettings.BaseUrl = string.IsNullOrEmpty(eElem.Value) ? null : eElem.Value;
              break;
          }
        }
        foreach (XAttribute xAttribute in input.Attributes())
        {
          switch (xAttribute.Name.ToString())
          {
            // if we want to start using the attributes of userprofileinformation you can insert code here to process them
          }
        }
      }
      return p_oSettings;
    }
  }
}
