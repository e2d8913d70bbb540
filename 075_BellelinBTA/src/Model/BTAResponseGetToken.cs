/*
 * Parses a token response into two results. TokenResponse is built from the whole root element,
 * and BepPartnerError from the root's BEPPartnerError child. Both parsers run on every Parse after
 * the base parsing, and neither result depends on the other. G_TokenResponse and
 * T_PartnerTokenError are plain holders with constants for their element names.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetToken:BaseBTAResponse
    {
        internal const string PropertyBepPartnerError = "BEPPartnerError";

        private readonly IParser<XElement, G_TokenResponse> _TokenResponseParser;
        private readonly IParser<XElement, T_PartnerTokenError> _TokenErrorResponseParser;

        public BTAResponseGetToken()
            :this(ParserFactory.TokenResponseParser, ParserFactory.PartnerTokenErrorParser)
        { }

        protected BTAResponseGetToken(IParser<XElement, G_TokenResponse> tokenResponseParser, IParser<XElement, T_PartnerTokenError> tokenErrorResponseParser)
        {
            _TokenResponseParser = tokenResponseParser ?? throw new ArgumentNullException(nameof(tokenResponseParser));
            _TokenErrorResponseParser = tokenErrorResponseParser ?? throw new ArgumentNullException(nameof(tokenErrorResponseParser));
        }

        public G_TokenResponse TokenResponse { get; private set; }

        public T_PartnerTokenError BepPartnerError { get; private set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // The token parser is given the root itself, not a child element.
            TokenResponse = _TokenResponseParser.Parse(document.Root);

            // Root is read here without a null check, so the document must have a root. An absent
            // BEPPartnerError child is passed on as null.
            BepPartnerError = _TokenErrorResponseParser.Parse(document.Root.Element(PropertyBepPartnerError));
        }
    }


    public class G_TokenResponse
    {
        internal const string PropertyToken = "Token";
        internal const string PropertyExpires = "Expires";
        
        public string Token { get; set; }

        public string Expires { get; set; }
    }

    public class T_PartnerTokenError
    {
        internal const string PropertyErrorCode = "ErrorCode";
        internal const string PropertyErrorMessage = "ErrorMessage";

        public string ErrorCode { get; set; }

        public string ErrorMessage { get; set; }
    }
}
