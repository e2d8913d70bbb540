// Auto-generated from an XSD document. DO NOT EDIT!

using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;


namespace Bellelin.BTA.Parsers
{
    internal class FacebookIDUserParser : ParserBase<XElement, T_FacebookIDUser>
    {
        protected override T_FacebookIDUser Parse(XElement element)
        {
            T_FacebookIDUser result = null;
            
            if (element != null)
            {
                result = new T_FacebookIDUser();

                // Parse elements
				
                foreach (var item in element.Elements())
                {

                    var nodeName = item.Name.ToString();
                    switch (nodeName)
                    {
                        case "ID":
                            result.Id = item.Value;
                            break;

						case "name":
                            result.Name = item.Value;
                            break;

						case "first_name":
                            result.FirstName = item.Value;
                            break;

						case "last_name":
                            result.LastName = item.Value;
                            break;

						case "gender":
                            result.Gender = T_FacebookGender.Values.First(v => v.Value == item.Value);
                            break;

						case "username":
                            result.Username = item.Value;
                            break;

						case "email":
                            result.Email = item.Value;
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
