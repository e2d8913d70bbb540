/*
 * Builds a T_RtspURLList from an XML element. Each direct RtspURL child goes through the injected
 * RtspURL parser. The nrServers attribute, when present, is stored as an integer. Null input
 * returns null.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class T_RtspURLListParser : BTAParserBase, IParser<XElement, T_RtspURLList> 
    {
        protected virtual IParser<XElement, RtspURL> RtspURLParser { get; }

        public T_RtspURLListParser(IParser<XElement, RtspURL> rtspURLParser)
        {
            RtspURLParser = rtspURLParser ?? throw new ArgumentNullException(nameof(rtspURLParser));
        }

        public T_RtspURLList Parse(XElement input)
        {
            T_RtspURLList iResult = null;
            if (input != null)
            {
                iResult = new T_RtspURLList();
                // Only direct, un-namespaced RtspURL children are matched; an element with none
                // gives an empty list.
                iResult.AddRange(input.Elements("RtspURL").Select(e => RtspURLParser.Parse(e)));
                foreach (XElement iElement in input.Elements())
                {
                    var iElementName = iElement.Name.ToString();
                    switch (iElementName)
                    {
                        case "RtspURL":
                            break;
                    }
                }
                foreach (XAttribute iAttribute in input.Attributes())
                {
                    var iAttributeName = iAttribute.Name.ToString();
                    switch (iAttributeName)
                    {
                        case "nrServers":
                            // int.Parse throws on empty, non-numeric or out-of-range text: "3"
                            // gives 3, but "three" throws FormatException. An absent attribute
                            // leaves nrServers untouched.
                            iResult.nrServers = int.Parse(iAttribute.Value);
                            break;
                    }
                }
            }
            return iResult;
        }
    }
}
