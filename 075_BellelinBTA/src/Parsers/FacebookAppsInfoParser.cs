// Auto-generated from an XSD document. DO NOT EDIT!

using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;


namespace Bellelin.BTA.Parsers
{
    internal class FacebookAppsInfoParser : ParserBase<XElement, T_FacebookAppInfo>
    {
        protected override T_FacebookAppInfo Parse(XElement element)
        {
            T_FacebookAppInfo result = null;
            
            if (element != null)
            {
                result = new T_FacebookAppInfo();

                // Parse elements
				
                foreach (var item in element.Elements())
                {
                    var nodeName = item.Name.ToString();
                    switch (nodeName)
                    {
                        case "DisplayName":
                            result.DisplayName = item.Value;
                            break;

						case "AppID":
                            result.AppId = item.Value;
                            break;

						case "AppSecret":
                            result.AppSecret = item.Value;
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
