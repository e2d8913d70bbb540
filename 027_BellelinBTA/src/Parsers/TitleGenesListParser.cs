/*
 * Builds a T_TitleGenesList by passing each TitleGene child to the injected TitleGene parser in
 * document order, and reads the count attribute into CountByServer. Null input gives null, and a
 * null TitleGene parser is refused at construction.
 */
using Bellelin.BTA.Interfaces.Parsers;
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class TitleGenesListParser : BTAParserBase, IParser<XElement, T_TitleGenesList>
    {
        private IParser<XElement, TitleGene> _TitleGeneParser;

        public TitleGenesListParser(
            IParser<XElement, TitleGene> titleGeneParser)
        {
            _TitleGeneParser = titleGeneParser ?? throw new ArgumentNullException(nameof(titleGeneParser));
        }

        public T_TitleGenesList Parse(XElement element)
        {
            T_TitleGenesList returnValue = null;

            if (element != null)
            {
                returnValue = new T_TitleGenesList();

                // Only children named exactly TitleGene with no namespace are taken. When there
                // are none, the list is empty but is still returned.
                returnValue.AddRange(element.Elements("TitleGene").Select(e =>
                {
                    return _TitleGeneParser.Parse(e);
                }));

                foreach (XElement ae in element.Elements())
                {
                    switch (ae.Name.ToString())
                    {
                        case "TitleGene":
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "count":

                            // CountByServer comes from the count attribute, not from the number of
                            // parsed items, so the two can differ. int.Parse throws on non-numeric
                            // text.
                            returnValue.CountByServer = int.Parse(attribute.Value);
                            break;
                    }
                }
            }

            return returnValue;
        }
    }
}
