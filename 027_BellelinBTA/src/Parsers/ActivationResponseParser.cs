using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class ActivationResponseParser : BTAParserBase, IParser<XElement, T_ActivationResponse>
    {
        public T_ActivationResponse Parse(XElement element)
        {
            if (element == null) { return null; }
            if (element.Name != "Activation") { throw new ArgumentException("Wrong XML"); }

            T_ActivationResponse activation = new T_ActivationResponse();

            foreach (XElement elt in element.Elements())
            {
                switch (elt.Name.ToString())
                {
                    case "ActivatedServiceID":
                        activation.ActivatedServiceID = elt.Value;
                        break;
                    case "StartTime":
                        activation.StartTime = elt.Value;
                        break;
                }
            }

            return activation;
        }
    }
}
