/*
 * Builds a media-type profile whose only filled value is the external id from the ExternalID
 * attribute. Child elements are not read, and null input returns null.
 */
using System.Xml.Linq;
using Bellelin.SELTANEX.Model;

namespace Bellelin.SELTANEX.Parsers
{
    public class TOP_MediaTypeProfileParser : SELTANEXParserBase, IParser<XElement, T_TOP_MediaTypeProfile>
    {
        #region Public Methods
        public T_TOP_MediaTypeProfile Parse(XElement element)
        {
            T_TOP_MediaTypeProfile stuff = null;
            if (element != null)
            {
                stuff = new T_TOP_MediaTypeProfile();

                foreach (var node in element.Elements())
                {
                }
                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        case "ExternalID":

                            // The raw attribute string goes through an explicit conversion defined
                            // on MTPExternalId; without the attribute, ExternalId stays at its
                            // default.
                            stuff.ExternalId = (Bellelin.SELTANEX.SDK.Model.MTPExternalId)attr.Value;

                            break;
                    }
                }
            }
            return stuff;
        }
        #endregion
    }
}
