// Auto-generated from an XSD document. DO NOT EDIT!
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class ErrorParser : ParserBase<XDocument, Error>
    {
        protected override Error Parse(XDocument document)
        {
            Error result = null;

            if (document.IsBTAResponse())
            {
                var element = document.Root.Elements().FirstOrDefault(n => n.Name == "ERROR");

                if (element != null)
                {
                    result = new Error();

                    // Parse elements
                    foreach (var item in element.Elements())
                    {
                        var nodeName = item.Name.ToString();
                        switch (nodeName)
                        {
                            case "ErrorCode":
                                result.Code = item.Value;
                                break;

                            case "ErrorDescription":
                                result.Description = item.Value;
                                break;
                        }
                    }
                }
            }

            return result;
        }
    }
}
