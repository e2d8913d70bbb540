/*
 * Turns a NewAppLocations element into a NewAppLocationInformation holding the raw text of its
 * TVOS, IOS and ANDROID children. Returns null for a null or differently named element; other
 * children are skipped.
 */
using ENode = System.Xml.Linq.XElement;

using System.Xml;
using System.Xml.Linq;

using Bellelin.TV.BOOT.SDK.Model;

namespace Bellelin.TV.BOOT.SDK.Parsers
{
    internal class NewAppLocationParser : Bellelin.TVBoot.SDK.Parsers.ParserBase<ENode, NewAppLocationInformation>
    {
        /// <summary>
        /// The outer element must carry exactly this name, case-sensitive, or Parse returns null.
        /// </summary>
        const string ELEMENTNAME_USERPROFILEINFORMATION = "NewAppLocations";
        const string ELEMENTNAME_NEWAPPLOCATION_TVOS = "TVOS";
        const string ELEMENTNAME_NEWAPPLOCATION_IOS = "IOS";
        const string ELEMENTNAME_NEWAPPLOCATION_ANDROID = "ANDROID";

        protected override NewAppLocationInformation Parse(ENode input)
        {
            NewAppLocationInformation p_oSettings = null;
            if (input != null && 
                input.Name == ELEMENTNAME_USERPROFILEINFORMATION)
            {
                p_oSettings = new NewAppLocationInformation();
                foreach (ENode eElem in input.Elements())
                {
                    // Matching is case-sensitive on the full name, so "tvos" or a namespaced TVOS
                    // is ignored; with duplicates the last one wins.
                    switch (eElem.Name.ToString())
                    {
                        case ELEMENTNAME_NEWAPPLOCATION_TVOS:
                            // Locations are stored unvalidated as text; an empty element yields an
                            // empty string, not null, unlike the empty-value checks in the replay
                            // and user-profile parsers.
                            p_oSettings.TVOSLocation = eElem.Value;
                            break;
                        case ELEMENTNAME_NEWAPPLOCATION_IOS:
                            p_oSettings.IOSLocation = eElem.Value;
                            break;
                        case ELEMENTNAME_NEWAPPLOCATION_ANDROID:
                            p_oSettings.AndroidLocation = eElem.Value;
                            break;
                    }
                }
                foreach (XAttribute xAttribute in input.Attributes())
                {
                    switch (xAttribute.Name.ToString())
                    {
                        // if we want to start using the attributes of NewAppLocation you can insert code here to process them
                    }
                }
            }

            return p_oSettings;
        }
    }
}
