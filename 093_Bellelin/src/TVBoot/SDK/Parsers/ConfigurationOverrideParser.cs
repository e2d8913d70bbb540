/*
 * Builds a ConfigurationOverride from its element. Address, Scheme, PortNumber and Path come from
 * child element text, and NetworkType comes from an attribute. Values are copied as raw text, so
 * nothing here converts them to numbers or URIs. A null element gives null, and unknown children
 * or attributes are ignored.
 */
using Bellelin.Core.HTTP;
using Bellelin.Core;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class ConfigurationOverrideParser
          : ParserBase<XElement, ConfigurationOverride>
    {
      


        protected override ConfigurationOverride Parse(XElement input)
        {
            ConfigurationOverride result = null;
            if (input != null)
            {
                result = new ConfigurationOverride();

                
                var elements = input.Elements();
                foreach(var el in elements)
                {
                    switch(el.Name.ToString())
                    {
                        case "Address":{

                            result.Address = el.Value;
                        break;

                            }
                        case "Scheme":{

                            result.Scheme = el.Value;
                        break;

                            }
                        case "PortNumber":{

                            // The port is stored as its text, so 8080 arrives as the string 8080,
                            // and a non-numeric value is not rejected at this point.
                            result.PortNumber = el.Value;
                        break;

                            }
                        case "Path":{

                            result.Path = el.Value;
                        break;

                            }
                        
                    }
                   
                }

                // Attributes are read after the children, but the two fill separate properties, so
                // this order does not change the result.
                var attributes = input.Attributes();
                foreach(var attr in attributes)
                {
                    switch(attr.Name.ToString())
                    {
                        case "NetworkType":{

                             result.NetworkType = attr.Value;
                            break;

                            }
                        
                    }

                }



            }
            return result;
        }
    }


}
