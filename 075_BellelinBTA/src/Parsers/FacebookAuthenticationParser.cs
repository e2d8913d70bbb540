// Auto-generated from an XSD document. DO NOT EDIT!

using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;


namespace Bellelin.BTA.Parsers
{
    internal class FacebookAuthenticationParser : ParserBase<XElement, T_FacebookAuthentication>
    {
        protected override T_FacebookAuthentication Parse(XElement element)
        {
            T_FacebookAuthentication result = null;
            
            if (element != null)
            {
                result = new T_FacebookAuthentication();

                // Parse elements
				
                foreach (var item in element.Elements())
                {
                    var nodeName = item.Name.ToString();
                    switch (nodeName)
                    {
                        case "AppAccessToken":
                            result.AppAccessToken = item.Value;
                            break;

						case "LongLivedToken":
                            result.LongLivedToken = item.Value;
                            break;

						case "UserAccessToken":
                            result.UserAccessToken = item.Value;
                            break;

				    }
			    }
				
                // Parse attributes
				
                foreach (var attr in element.Attributes())
                {
                    var nodeName = attr.Name.ToString();
                    switch (nodeName)
                    {



					}

			    }

            }
			
            return result;
        }

    }

}
