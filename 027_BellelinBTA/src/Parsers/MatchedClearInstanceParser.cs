using System;

using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Fills only the client instance id. Attributes are walked but nothing is read from them, so
    /// adding an attribute needs a new switch.
    /// </summary>
    public class MatchedClearInstanceParser : BTAParserBase, IParser<XElement, T_MatchedClearInstance>
    {
        public T_MatchedClearInstance Parse(XElement input)
        {
            T_MatchedClearInstance modelClearInstance = null;
            if (input != null)
            {
                modelClearInstance = new T_MatchedClearInstance();
               

                foreach (XElement childElement in input.Elements())
                {
                    String ChildElementName = childElement.Name.ToString();
                    switch (ChildElementName)
                    {
                        // The name is matched exactly as written, including its spelling, so a
                        // child spelled any other way is silently skipped.
                        case "ClearClientInstaceID":
                            modelClearInstance.ClientInstanceId = childElement.Value; 
                            break; 
                    } 
                }
                foreach (XAttribute attribute in input.Attributes())
                {
                    String attName = attribute.Name.ToString(); 
                }
            }

            return modelClearInstance;

        }
    }
}
