/*
 * Extracts an error from a whole response document: when IsBTAResponse accepts it, the first ERROR
 * child of the root supplies ErrorCode and ErrorDescription text. Returns null when the document
 * is not accepted or has no ERROR child, so null means no error was reported.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Extenstions;

namespace Bellelin.BTA.Parsers
{
	public class ErrorParser : BTAParserBase, IParser<XDocument, Bellelin.BTA.Model.Error>
	{
			public Bellelin.BTA.Model.Error Parse(XDocument document)
			{
				Model.Error error = null;

            	if(IsBTAResponse(document))
            	{
            		// Only direct children of the root are searched; an ERROR nested deeper is not
            		// found, and if several exist the first wins.
            		var errorNode = document.Root.Elements().FirstOrDefault(n => n.Name == "ERROR");
            		if (errorNode != null)
            		{            			
		                error = new Model.Error();

		                //Elements
		                var elements = errorNode.Elements();

		                if (elements != null)
		                {
		                    foreach (System.Xml.Linq.XElement el in elements)
		                    {
		                        switch (el.Name.ToString())
		                        {
		                            case "ErrorCode":
		                                error.Code = el.Value;
		                                break;
		                            case "ErrorDescription":
		                                error.Description = el.Value;
		                                break;
		                        }
		                    }
		                }
            		}
            	}

                return error;
            }	
	}
}
