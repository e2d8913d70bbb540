/*
 * Builds an ArrayOfGoal from a service reply. The base class reads ErrorNr and Message first, then
 * the stored parser handles the Result element. The parser is ParserFactory.ArrayOfGoalParser
 * unless a non-null one is passed in through the protected internal constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
    public class ResponseGoalCollection : BaseResponse
    {
        private IParser<XElement, ArrayOfGoal>   _ArrayOfGoalParser;

        public ResponseGoalCollection()
            : this( ParserFactory.ArrayOfGoalParser )
        {
        }

        protected internal ResponseGoalCollection( IParser<XElement, ArrayOfGoal> arrayOfGoalParser )
        {
            if ( arrayOfGoalParser == null )
            {
                throw new ArgumentNullException( nameof( arrayOfGoalParser ) );
            }

            _ArrayOfGoalParser = arrayOfGoalParser;
        }

        [ DataMember( Name = PropertyResult ) ]
        public ArrayOfGoal GoalCollection { get; private set; }

        protected virtual IParser<XElement, ArrayOfGoal> ArrayOfGoalParser
        {
            get { return _ArrayOfGoalParser; }
        }

        public override void Parse( XDocument document )
        {
            base.Parse( document );

            // Parse goes through the field, so overriding ArrayOfGoalParser alone does not change
            // the parser used.
            this.GoalCollection = this._ArrayOfGoalParser.Parse( document.Root.GetElement( BaseResponse.PropertyResult ) );
        }
    }
}
