/*
 * Converts a reply into a NewsPage. BaseResponse reads the error number and message, then the
 * parser fixed at construction converts the Result element. By default that parser comes from
 * ParserFactory.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.News;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
    public class ResponseNewsPage : BaseResponse
    {
        private IParser<XElement, NewsPage>   _NewsPageParser;

        public ResponseNewsPage()
            : this( ParserFactory.NewsPageParser )
        {
        }

        protected internal ResponseNewsPage( IParser<XElement, NewsPage> newsPageParser )
        {
            if ( newsPageParser == null )
            {
                throw new ArgumentNullException( nameof( newsPageParser ) );
            }

            _NewsPageParser = newsPageParser;
        }

        [ DataMember( Name = PropertyResult ) ]
        public NewsPage NewsPage { get; private set; }

        protected virtual IParser<XElement, NewsPage> NewsPageParser
        {
            get { return _NewsPageParser; }
        }

        public override void Parse( XDocument document )
        {
            base.Parse( document );

            // The field is used here instead of the virtual NewsPageParser, so an override of that
            // property is ignored.
            this.NewsPage = this._NewsPageParser.Parse( document.Root.GetElement( BaseResponse.PropertyResult ) );
        }
    }
}
