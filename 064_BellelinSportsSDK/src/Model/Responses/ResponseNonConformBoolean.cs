/*
 * Parses a reply whose root element text is itself the boolean, instead of reading ErrorNr,
 * Message and Result elements.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Parsers;

namespace Bellelin.Sports.SDK.Model.Responses
{
    public class ResponseNonConformBoolean : BaseResponse
    {
        public const String PropertyBoolean = "boolean";

        [ DataMember( Name = PropertyBoolean ) ]
        public Boolean Result { get; private set; }

        public override void Parse( XDocument document )
        {
	        // The base Parse is never called, so ErrorNumber stays 0 and Message stays null.
	        if ( document?.Root == null ) {
				throw new ArgumentNullException( nameof( document ) );
	                                                   }

            // Root.Value joins all descendant text, so "<boolean>true</boolean>" yields true.
            this.Result = Boolean.Parse( document.Root.Value );
        }
    }
}
