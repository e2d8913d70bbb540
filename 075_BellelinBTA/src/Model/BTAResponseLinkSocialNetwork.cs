/*
 * Reads a social-network link reply by matching the root's SocialHUB text against the Value of
 * each known T_SocialNetworkStatus; First throws InvalidOperationException if none matches.
 */
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseLinkSocialNetwork : BaseBTAResponse
    {
        internal const string PropertySocialHub = "SocialHUB";

        public T_SocialNetworkStatus SocialHub { get; set; }


        public override void Parse(XDocument document)
        {
            base.Parse(document);

            SocialHub = T_SocialNetworkStatus.Values.First(v => v.Value == document.Root?.Element(PropertySocialHub).Value);
        }
    }
}
