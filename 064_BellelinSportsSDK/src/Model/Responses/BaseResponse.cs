/*
 * Base for parsed service responses. Parse reads the ErrorNr and Message elements under the
 * document root. Subclasses call it first and then read their own payload from the element named
 * by PropertyResult.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Parsers;

namespace Bellelin.Sports.SDK.Model.Responses
{
    public class BaseResponse
    {
        protected const String PropertyErrorNumber = "ErrorNr";
        protected const String PropertyMessage = "Message";
        protected const String PropertyResult = "Result";

        [ DataMember( Name = PropertyErrorNumber ) ]
        public Int32 ErrorNumber { get; set; }

        [ DataMember( Name = PropertyMessage ) ]
        public String Message { get; set; }

        public virtual void Parse( XDocument document )
        {
            if ( document == null )
            {
                throw new ArgumentNullException( nameof( document ) );
            }

            // Int32.Parse throws FormatException for text such as "abc", so a non-numeric ErrorNr
            // stops parsing before Message is read.
            this.ErrorNumber = Int32.Parse( document.Root.GetElement( BaseResponse.PropertyErrorNumber ).Value );
            this.Message = document.Root.GetElement( BaseResponse.PropertyMessage ).Value;
        }
    }
}
