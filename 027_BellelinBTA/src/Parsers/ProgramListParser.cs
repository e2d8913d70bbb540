/*
 * Builds a T_ProgramList from an XML element by adding one T_Program for each direct Program
 * child, in document order, each produced by the injected program parser.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class ProgramListParser : BTAParserBase, IParser<XElement, T_ProgramList>
    {
        public ProgramListParser(IParser<XElement, T_Program> programParser)
        {
            // A null program parser is rejected here with ArgumentNullException, so Parse can use
            // it without a check.
            this._ProgramParser = programParser ?? throw new ArgumentNullException(nameof(programParser));
        }

        private IParser<XElement, T_Program> _ProgramParser;

        public T_ProgramList Parse(XElement element)
        {
            T_ProgramList ret = null;

            if (element != null)
            {
                ret = new T_ProgramList();
                // Only direct children named exactly Program are taken, and nested ones are not
                // searched. No Program children gives an empty list, while a null element gives
                // null.
                ret.AddRange(
                    from e in element.Elements("Program")
                    select this._ProgramParser.Parse(e));

                foreach (var e in element.Elements())
                    switch (e.Name.ToString())
                    {
                        case "Program":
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
