/*
 * Copies the ErrorCode and ErrorMessage children of an element into a T_PartnerTokenError as plain
 * strings. Other children are ignored, and a null element yields null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;
using System;
namespace Bellelin.BTA.Parsers
{
    internal class PartnerTokenErrorParser : ParserBase<XElement, Model.T_PartnerTokenError>
    {
        protected override T_PartnerTokenError Parse(XElement element)
        {
            Model.T_PartnerTokenError T_PartnerTokenError = null;
            if (element != null)
            {

                T_PartnerTokenError = new Model.T_PartnerTokenError();

                // A missing child leaves its property unset, and a repeated one overwrites the
                // earlier text.
                foreach (XElement childElement in element.Elements())
                {
                    String elementName = childElement.Name.ToString();
                    switch (elementName)
                    {
                        case "ErrorCode":
                            // Value joins the text of all descendants, so any markup inside the
                            // code is flattened.
                            T_PartnerTokenError.ErrorCode = childElement.Value;
                            break;
                        case "ErrorMessage":
                            T_PartnerTokenError.ErrorMessage = childElement.Value;
                            break;
                    }
                }
            }

            return T_PartnerTokenError;
        }
    }
}
