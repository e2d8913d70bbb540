/*
 * Parses a response whose Result element holds a boolean, after the base has read the error number
 * and message.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Parsers;

namespace Bellelin.Sports.SDK.Model.Responses
{
    public class ResponseBoolean : BaseResponse
    {
        [ DataMember( Name = PropertyResult ) ]
        public Boolean Result { get; private set; }

        public override void Parse( XDocument document )
        {
            base.Parse( document );

            // Boolean.Parse accepts "true" or "false" in any letter case and throws
            // FormatException on other text.
            this.Result = Boolean.Parse( document.Root.GetElement( BaseResponse.PropertyResult ).Value );
        }
    }
}
