using ENode = System.Xml.Linq.XElement;

using System.Xml;
using System.Xml.Linq;

using Bellelin.TV.BOOT.SDK.Model;


namespace Bellelin.TV.BOOT.SDK.Parsers
{
  internal class PushNotificationSettingsParser : Bellelin.TVBoot.SDK.Parsers.ParserBase<ENode, PushNotificationSettings>
  {
    const string ELEMENTNAME_PNS = "pns";
    const string ELEMENTNAME_APPLICATIONID = "application-id";
    
    /// <summary>
    /// A null input gives null. Any other element gives a settings object, whatever its name.
    /// </summary>
    protected override PushNotificationSettings Parse(ENode input)
    {
      if (input == null)
      {
        return null;
      }

      PushNotificationSettings p_oSettings = new PushNotificationSettings();
      foreach (ENode eElem in input.Elements())
      {
        // Only children of an element named "pns" are read, so a section with another root name
        // produces an object with a null ApplicationId.
        if (eElem.Parent != null && eElem.Parent.Name.ToString().Equals(ELEMENTNAME_PNS))
        {
          switch (eElem.Name.ToString())
          {
            case ELEMENTNAME_APPLICATIONID:
              p_oSettings.ApplicationId = eElem.Value;
              break;
            // if we want to start using other fields of the push notification configuration you can insert cases here to process them
          } 
        }
      }
      // No attributes are processed yet.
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
