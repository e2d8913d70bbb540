/*
 * Response model for a link-social-network call. After base parsing, it maps the text of the
 * root's "SocialHUB" element to one of the known T_SocialNetworkStatus values by name.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class BTAResponseLinkSocialNetwork : BaseBTAResponse
    {
        public BTAResponseLinkSocialNetwork()
           : this(ParserFactory.GeoLocateParser)
        {
        }

        /// <summary>
        /// Protected so that derived responses can supply their own geo-locate parser to the base
        /// class.
        /// </summary>
        protected BTAResponseLinkSocialNetwork(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser)
           : base(geoLocateParser)
        {
        }

        private const string PropertySocialHub = "SocialHUB";


        [DataMember(Name = PropertySocialHub)]
        public T_SocialNetworkStatus SocialHub { get; set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Returns the first value whose Name equals the element text. A missing root, a
            // missing element, or text matching no Name leaves SocialHub null. The element is
            // looked up again for each candidate value.
            this.SocialHub = T_SocialNetworkStatus.Values.FirstOrDefault(v => v.Name==document.Root?.Element(PropertySocialHub)?.Value);
        }

    }
}
