/*
 * Response for a task query. Base parsing runs first, and then the TASKSTATUS child of the
 * document root is parsed into TaskStatus by the general task response parser.
 */
using System.Threading.Tasks;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;


namespace Bellelin.BTA.Model
{
    public class BTAResponseGetTask : BaseBTAResponse
    {
        private readonly IParser<XElement, T_GeneralTaskResponse> _taskStatusParser;

        //properties
        private const string PropertyTaskStatus = "TASKSTATUS";
        private T_GeneralTaskResponse _TaskStatus;
        public T_GeneralTaskResponse TaskStatus => _TaskStatus;
        
        public BTAResponseGetTask()
            : this(ParserFactory.GeneralTaskResponseParser)
        {
        }
        private BTAResponseGetTask(IParser<XElement, T_GeneralTaskResponse> taskStatusParser)
            : base(ParserFactory.GeoLocateParser)
        {
            _taskStatusParser = taskStatusParser;
        }

        public override void Parse(XDocument doc)
        {
            // The base parse must run first so the shared response fields are filled before the
            // task status.
            base.Parse(doc);
            // A missing root or TASKSTATUS element passes null to the parser.
            _TaskStatus = _taskStatusParser.Parse(doc.Root?.Element(PropertyTaskStatus));
        }
    }
}
