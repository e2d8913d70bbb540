/*
 * Builds a T_ProgramMeta from an XML element by passing its Program child to the injected
 * piped-schedule parser and storing the result. Attributes are not mapped, and a null element
 * yields null.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class ProgramMetaParser : ParserBase<XElement, T_ProgramMeta>
    {
        /// <summary>
        /// Supplied by the caller. The constructor rejects null, so Parse calls it without a check.
        /// </summary>
        private readonly IParser<XElement, T_PIPEDSCHEDULE_DetailLeveled> _PipedScheduleProgramParser;

        public ProgramMetaParser(IParser<XElement, T_PIPEDSCHEDULE_DetailLeveled> pipedScheduleProgramParser)
        {
            this._PipedScheduleProgramParser = pipedScheduleProgramParser ?? throw new ArgumentNullException("pipedScheduleProgramParser");
        }

        protected override T_ProgramMeta Parse(XElement element)
        {
            T_ProgramMeta returnValue = null;
            if (element != null)
            {
                returnValue = new T_ProgramMeta();
                string name;
                foreach (XElement xElement in element.Elements())
                {
                    name = xElement.Name.ToString();
                    if (name == "Program")
                    {
                        // If several Program children occur, each is parsed in turn and the last
                        // result is kept.
                        returnValue.Program = _PipedScheduleProgramParser.Parse(xElement);
                    }
                }
                foreach (XAttribute xAttribute in element.Attributes())
                {
                    name = xAttribute.Name.ToString();
                }
            }
            return returnValue;
        }
    }
}
