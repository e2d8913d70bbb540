/*
 * Reads bandwidth-sd and bandwidth-hd children into VQESettings, converting their text with the
 * injected nullable-double parser. Unlike the replay and user-profile parsers, it returns an
 * object for any non-null element rather than null for a wrong name.
 */
using ENode = System.Xml.Linq.XElement;

using System.Xml;
using System;
using System.Xml.Linq;

using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TVBoot.SDK.Parsers;


namespace Bellelin.TV.BOOT.SDK.Parsers
{
  internal class VQESettingsParser : Bellelin.TVBoot.SDK.Parsers.ParserBase<ENode, VQESettings>
  {
    const string ELEMENTNAME_PNS = "vqe";
    const string ELEMENTNAME_BANDWIDTH_SD = "bandwidth-sd";
    const string ELEMENTNAME_BANDWIDTH_HD = "bandwidth-hd";

    private readonly IParser<string, double?> _DoubleParser;

    public VQESettingsParser(IParser<string, double?> doubleParser)
    {
        _DoubleParser = doubleParser ?? throw new ArgumentNullException(nameof(doubleParser));
    }

    protected override VQESettings Parse(ENode input)
    {
      if (input == null)
      {
        return null;
      }
      
      VQESettings p_oSettings = new VQESettings();
      foreach (ENode eElem in input.Elements())
      {
        // Each child's parent is the input itself, so this tests the input's name once per child:
        // if it is not "vqe", every child is skipped and an empty VQESettings with both bandwidths
        // null comes back.
        if (eElem.Parent != null && eElem.Parent.Name.ToString().Equals(ELEMENTNAME_PNS))
        {
          switch (eElem.Name.ToString())
          {
            case ELEMENTNAME_BANDWIDTH_SD:
              p_oSettings.BandwidthSd = _DoubleParser.Parse(eElem.Value);
              break;
            case ELEMENTNAME_BANDWIDTH_HD:
              p_oSettings.BandwidthHd = _DoubleParser.Parse(eElem.Value);
              break;

          }
        }
      }
      foreach (XAttribute xAttribute in input.Attributes())
      {
        switch (xAttribute.Name.ToString())
        {
          // if we want to start using the attributes of personalsettings you can insert code here to process them
        }
      }
      return p_oSettings;
    }
  }
}
