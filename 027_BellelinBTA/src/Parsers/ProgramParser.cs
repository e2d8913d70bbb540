/*
 * Builds a T_Program from an XML element by reading three known children. ProgRefNo is copied as
 * text, ProgMetainfo's text goes to the injected line parser to make a ProgramDetailv2, and
 * Airings is handed to the injected airings parser. Attributes and other children are not read,
 * and a null element gives null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class ProgramParser : BTAParserBase, IParser<XElement, T_Program>
    {
        public ProgramParser(
            IParser<XElement, Airings> airingsParser,
            IParser<string, ProgramDetailv2> programLineParser)
        {
            this._AiringsParser = airingsParser ?? throw new ArgumentNullException(nameof(airingsParser));
            this._ProgramLineParser = programLineParser ?? throw new ArgumentNullException(nameof(programLineParser));
        }

        private IParser<XElement, Airings> _AiringsParser;
        private IParser<string, ProgramDetailv2> _ProgramLineParser;

        public T_Program Parse(XElement element)
        {
            T_Program ret = null;

            if (element != null)
            {
                ret = new T_Program();
                // If a child name appears twice, the later element overwrites the earlier value.
                foreach (var e in element.Elements())
                    switch (e.Name.ToString())
                    {
                        case "ProgRefNo":
                            ret.ProgRefNumber = e.Value;
                            break;

                        case "ProgMetainfo":
                            // e.Value joins all the text inside ProgMetainfo, including text in
                            // any nested elements, before it goes to the line parser.
                            ret.ProgMetaInfo = this._ProgramLineParser.Parse(e.Value);
                            break;

                        case "Airings":
                            ret.Airings = this._AiringsParser.Parse(e);
                            break;
                    }
                foreach (var at in element.Attributes())
                    switch (at.Name.ToString())
                    {
                    }
            }

            return ret;
        }
    }
}
