using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TVBoot.SDK.Parsers;

namespace Bellelin.TV.BOOT.SDK.Parsers
{
    /// <see cref="IParser" />
    public class IAMParser : IParser<XElement, IAM>
    {
        /// <summary>The uri parser.</summary>
        protected virtual IParser<XElement, Uri> UriParser { get; }

        /// <summary>
        ///     Initializes a new instance of the <see cref="IAMParser" /> class, using the provided
        ///     <paramref name="uriParser" />
        /// </summary>
        /// <param name="uriParser">the uri parser used to get uri instances</param>
        public IAMParser(IParser<XElement, Uri> uriParser)
        {
            UriParser = uriParser ?? throw new ArgumentNullException(nameof(uriParser));
        }

        /// <summary>Parses the specified input.</summary>
        /// <param name="input">The input.</param>
        /// <returns></returns>
        IAM IParser<XElement, IAM>.Parse(XElement input)
        {
            return Parse(input);
        }

        /// <summary>Parses the specified input.</summary>
        /// <param name="input">The input.</param>
        /// <returns></returns>
        protected virtual IAM Parse(XElement input)
        {
            var result = new IAM();

            // A missing input or missing Audience element leaves Audience null rather than
            // throwing.
            result.Audience = input?.Element("Audience")?.Value;
            // UriParser is always called, even with a null element when the tag is absent, so it
            // must accept null input.
            result.ClientRegistrationUri = UriParser.Parse(input?.Element("ClientRegistrationUri"));
            result.ClientCredentialGrantUri = UriParser.Parse(input?.Element("ClientCredentialGrantUri"));
            // When input is null, RedirectUris stays null rather than empty. The sequence is lazy,
            // so the uri parser runs each time it is enumerated, and entries it returns as null
            // are dropped.
            result.RedirectUris = input?.Elements("RedirectUri")
                .Select(UriParser.Parse)
                .Where(uri => uri != null);
            // Scopes is lazy and stays null for a null input. An empty Scope element yields an
            // empty string, not a skipped entry.
            result.Scopes = input?.Elements("Scope")
                .Select(el => el.Value);
            result.KeyId = input?.Element("KeyId")?.Value;

            return result;
        }
    }
}
