/*
 * Converts a reply document into a DisplayMagazineProgram. After the base reads the error number
 * and message, the parser chosen at construction turns the Result element into the program object.
 * ParserFactory supplies that parser unless one is passed to the protected internal constructor,
 * which rejects null.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
    public class ResponseDisplayMagazineProgram : BaseResponse
    {
        private IParser<XElement, DisplayMagazineProgram>   _DisplayMagazineProgramParser;

        public ResponseDisplayMagazineProgram()
            : this( ParserFactory.DisplayMagazineProgramParser )
        {
        }

        protected internal ResponseDisplayMagazineProgram( IParser<XElement, DisplayMagazineProgram> displayMagazineProgramParser )
        {
            if ( displayMagazineProgramParser == null )
            {
                throw new ArgumentNullException( nameof( displayMagazineProgramParser ) );
            }

            _DisplayMagazineProgramParser = displayMagazineProgramParser;
        }

        [ DataMember( Name = PropertyResult ) ]
        public DisplayMagazineProgram DisplayMagazineProgram { get; private set; }

        /// <summary>
        /// Overriding this getter does not change parsing, because Parse reads the field itself.
        /// </summary>
        protected virtual IParser<XElement, DisplayMagazineProgram> DisplayMagazineProgramParser
        {
            get { return _DisplayMagazineProgramParser; }
        }

        public override void Parse( XDocument document )
        {
            base.Parse( document );

            // Assigned only after the base fields parse without error.
            this.DisplayMagazineProgram = this._DisplayMagazineProgramParser.Parse( document.Root.GetElement( BaseResponse.PropertyResult ) );
        }
    }
}
