/*
 * Builds a G_AiringDelta from an XML element. Direct DeltaEPG children are parsed by the injected
 * T_DeltaEPG parser into DeltaEPGList. A DeltaEPGVersion child is read as a decimal. A null
 * element gives null. When there are no DeltaEPG children, DeltaEPGList is not assigned by this
 * method.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.ModelExtensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{



    public class G_AiringDeltaParser : Bellelin.BTA.Parsers.BTAParserBase, IParser<XElement, Bellelin.BTA.Model.G_AiringDelta>
    {
        private IParser<XElement, T_DeltaEPG> _DeltaEPGParser;



        public G_AiringDeltaParser(IParser<XElement, Bellelin.BTA.Model.T_DeltaEPG> deltaEPGParser)
        {
            _DeltaEPGParser = deltaEPGParser ?? throw new ArgumentNullException(nameof(deltaEPGParser));
        }

        public G_AiringDelta Parse(XElement element)
        {
            Bellelin.BTA.Model.G_AiringDelta airingDelta = null;
            if (element != null)
            {
                airingDelta = new G_AiringDelta();

                var deltaEPGs = element.Elements("DeltaEPG");
                // Count walks the lazy sequence once, and the Select below walks it again. The
                // element parser still runs only during the second pass, so each DeltaEPG is
                // parsed once.
                if(deltaEPGs.Count() != 0)
                {
                    // A new List built from the query holds one parsed T_DeltaEPG per child, in
                    // document order.
                    airingDelta.DeltaEPGList = new List<T_DeltaEPG>(deltaEPGs.Select(e => _DeltaEPGParser.Parse(e)));
                }
                

                foreach (XElement item in element.Elements())
                {

                    string localName = item.Name.ToString();

                    switch (localName)
                    {
                        case "DeltaEPGVersion":
                            // InvariantCulture makes "2.5" parse as 2.5 on any machine locale.
                            // Text that is not a number throws. If the child appears twice, the
                            // later value overwrites the earlier one.
                            airingDelta.DeltaEPGVersion = decimal.Parse(item.Value, System.Globalization.CultureInfo.InvariantCulture);
                            break;

                    }
                }

                foreach (var item in element.Attributes())
                {
                    string attrName = item.Name.ToString();

                }
            }
            return airingDelta;
        }
    }
}
