/*
 * Parses a reply into a DisplayProgram. BaseResponse fills the error number and message, then the
 * held parser converts the Result element. The default parser comes from ParserFactory; the
 * protected internal constructor allows any non-null alternative.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
    public class ResponseDisplayProgram : BaseResponse
    {
        private IParser<XElement, DisplayProgram>   _DisplayProgramParser;

        public ResponseDisplayProgram()
            : this( ParserFactory.DisplayProgramParser )
        {
        }

        protected internal ResponseDisplayProgram( IParser<XElement, DisplayProgram> displayProgramParser )
        {
            if ( displayProgramParser == null )
            {
                throw new ArgumentNullException( nameof( displayProgramParser ) );
            }

            _DisplayProgramParser = displayProgramParser;
        }

        [ DataMember( Name = PropertyResult ) ]
        public DisplayProgram DisplayProgram { get; private set; }

        protected virtual IParser<XElement, DisplayProgram> DisplayProgramParser
        {
            get { return _DisplayProgramParser; }
        }

        public override void Parse( XDocument document )
        {
            base.Parse( document );

            // Uses the field rather than the virtual DisplayProgramParser, so an override of that
            // property is ignored here.
            this.DisplayProgram = this._DisplayProgramParser.Parse( document.Root.GetElement( BaseResponse.PropertyResult ) );
        }
    }
}
