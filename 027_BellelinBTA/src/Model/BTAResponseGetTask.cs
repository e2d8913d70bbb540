/*
 * Parses a task response: the base parse runs first, then the root's TASKSTATUS child is parsed
 * into the read-only TaskStatus.
 */
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetTask : BaseBTAResponse
    {
        private const string PropertyTaskStatus = "TASKSTATUS";

        private readonly IParser<XElement, T_GeneralTaskResponse> _taskStatusParser;

        private T_GeneralTaskResponse _TaskStatus;
        /// <summary>
        /// Null until Parse has run.
        /// </summary>
        public T_GeneralTaskResponse TaskStatus { get { return _TaskStatus; } }

        public BTAResponseGetTask()
            : this(ParserFactory.GeneralTaskResponseParser)
        {
        }

        /// <summary>
        /// Private, so ParserFactory.GeneralTaskResponseParser is the only parser this class is
        /// built with.
        /// </summary>
        private BTAResponseGetTask(IParser<XElement, T_GeneralTaskResponse> taskStatusParser)
            : base(ParserFactory.GeoLocateParser)
        {
            _taskStatusParser = taskStatusParser;
        }

        public override void Parse(XDocument doc)
        {
            base.Parse(doc);
             // The element name is upper-case and must match exactly.
             _TaskStatus = _taskStatusParser.Parse(doc.Root?.Element(PropertyTaskStatus));
        }
    }
}
