/*
 * Parses a reply whose Result element holds a news Message. The base class fills ErrorNumber and
 * the string Message property, and the stored parser turns the Result element into ResultMessage.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.News;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
    public class ResponseMessage : BaseResponse
    {
        private IParser<XElement, Message>   _MessageParser;

        public ResponseMessage()
            : this( ParserFactory.MessageParser )
        {
        }

        protected internal ResponseMessage( IParser<XElement, Message> messageParser )
        {
            if ( messageParser == null )
            {
                throw new ArgumentNullException( nameof( messageParser ) );
            }

            _MessageParser = messageParser;
        }

        /// <summary>
        /// Holds the parsed Result element; the inherited Message property still holds the text of
        /// the Message element.
        /// </summary>
        [ DataMember( Name = PropertyResult ) ]
        public Message ResultMessage { get; private set; }

        protected virtual IParser<XElement, Message> MessageParser
        {
            get { return _MessageParser; }
        }

        public override void Parse( XDocument document )
        {
            base.Parse( document );

            // Parse reads the field, so overriding MessageParser does not change the parser used.
            this.ResultMessage = this._MessageParser.Parse( document.Root.GetElement( BaseResponse.PropertyResult ) );
        }
    }
}
