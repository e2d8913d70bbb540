/*
 * Parses a user-defined-fields container into T_UserDefinedFields, turning each direct field child
 * into a UserDefinedField through the injected parser. Null input returns null.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class UserDefinedFieldsParser : BTAParserBase, IParser<XElement, T_UserDefinedFields> 
    {
        private IParser<XElement, UserDefinedField> _UserDefinedFieldParser;

        public UserDefinedFieldsParser(IParser<XElement, UserDefinedField> userDefinedFieldParser)
        {
            // A null field parser is rejected here, so Parse can use it unchecked.
            _UserDefinedFieldParser = userDefinedFieldParser ?? throw new ArgumentNullException(nameof(userDefinedFieldParser));
        }

        public T_UserDefinedFields Parse(XElement element)
        {
            T_UserDefinedFields iResult = null;
            if (element != null)
            {
                iResult = new T_UserDefinedFields();
                // Fields is set only when a field child exists. With none, it keeps the value the
                // T_UserDefinedFields constructor gives it instead of becoming an empty list.
                if (element.Elements("field").Any())
                {
                    // ToList evaluates immediately, so all fields are parsed now, in document
                    // order.
                    iResult.Fields = element.Elements("field").Select(e => _UserDefinedFieldParser.Parse(e)).ToList();
                }
                foreach (XElement iElement in element.Elements())
                {
                    var iElementName = iElement.Name.ToString();
                    switch (iElementName)
                    {
                        case "field":
                            break;
                    }
                }
                foreach (XAttribute iAttribute in element.Attributes())
                {
                    var iAttributeName = iAttribute.Name.ToString();
                    switch (iAttributeName)
                    {
                    }
                }
            }
            return iResult;
        }
    }
}
