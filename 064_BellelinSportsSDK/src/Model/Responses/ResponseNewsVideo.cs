/*
 * Parses a reply whose Result element holds a news Video. The base class reads ErrorNr and Message
 * first, then the stored parser converts the Result element. The default parser is
 * ParserFactory.NewsVideoParser.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.News;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
    public class ResponseNewsVideo : BaseResponse
    {
        /// <summary>
        /// Readonly, so the parser chosen at construction stays fixed for the object's life.
        /// </summary>
        private readonly IParser<XElement, Video>   _NewsVideoParser;

        public ResponseNewsVideo()
            : this( ParserFactory.NewsVideoParser )
        {
        }

        protected internal ResponseNewsVideo( IParser<XElement, Video> newsVideoParser )
        {
            if ( newsVideoParser == null )
            {
                throw new ArgumentNullException( nameof( newsVideoParser ) );
            }

            _NewsVideoParser = newsVideoParser;
        }

        [ DataMember( Name = PropertyResult ) ]
        public Video Video { get; private set; }

        protected virtual IParser<XElement, Video> NewsVideoParser
        {
            get { return _NewsVideoParser; }
        }

        public override void Parse( XDocument document )
        {
            base.Parse( document );

            // Reads the field, not the virtual NewsVideoParser, so overriding that property does
            // not affect this call.
            this.Video = this._NewsVideoParser.Parse( document.Root?.GetElement( BaseResponse.PropertyResult ) );
        }
    }
}
