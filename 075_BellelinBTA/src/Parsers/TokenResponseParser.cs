/*
 * Reads a token response element into a G_TokenResponse, copying the text of the Token and Expires
 * children. It returns null unless the element exists and has a direct Token child.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;
using System;
namespace Bellelin.BTA.Parsers
{
    internal class TokenResponseParser : ParserBase<XElement, G_TokenResponse>
    {
        protected override G_TokenResponse Parse(XElement element)
        {
            Model.G_TokenResponse G_TokenResponse = null;
            // Without a Token child nothing is parsed, so an element with only Expires still
            // yields null.
            if ((element != null) && (element.Element("Token") != null))
            {

                G_TokenResponse = new Model.G_TokenResponse();

                foreach (XElement childElement in element.Elements())
                {
                    String elementName = childElement.Name.ToString();
                    switch (elementName)
                    {
                        case "Token":
                            G_TokenResponse.Token = childElement.Value;
                            break;
                        case "Expires":
                            // Expires is kept as raw text, and no date parsing happens here.
                            G_TokenResponse.Expires = childElement.Value;
                            break;
                    }
                }
            }

            return G_TokenResponse;
        }
    }
}
