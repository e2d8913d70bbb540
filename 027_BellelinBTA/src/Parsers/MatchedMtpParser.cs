using System;

using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Reads the matched profile from child elements only. Each child sets its field, and if a name
    /// repeats, the last occurrence wins.
    /// </summary>
    public class MatchedMtpParser : BTAParserBase, IParser<XElement, T_MatchedMTP>
    {
        public T_MatchedMTP Parse(XElement input)
        {
            T_MatchedMTP modelMatchedMtp = null;
            if (input != null)
            {
                modelMatchedMtp = new T_MatchedMTP();
               

                foreach (XElement childElement in input.Elements())
                {
                    String ChildElementName = childElement.Name.ToString();
                    switch (ChildElementName)
                    {
                        case "DRMSystemExternalIDs":
                            modelMatchedMtp.DrmSystemExternalIds = childElement.Value; 
                            break;
                        case "IsEncrypted":
                            // Boolean.Parse accepts only "True" or "False", ignoring case and
                            // surrounding whitespace; "1" or "yes" throws FormatException.
                            modelMatchedMtp.IsEncrypted = Boolean.Parse(childElement.Value); 
                            break;
                        case "MIMEType":
                            modelMatchedMtp.MimeType = childElement.Value; 
                            break;
                        case "MTPexternalID":
                            modelMatchedMtp.MtpExternalId = childElement.Value; 
                            break;
                    } 
                }
                foreach (XAttribute attribute in input.Attributes())
                {
                    String attName = attribute.Name.ToString(); 
                }
            }

            return modelMatchedMtp;

        }
    }
}
