/*
 * Maps the CMS SDK link target to the client model's target. Blank and Self map to their
 * namesakes, and every other value becomes Undefined.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Client.Converters
{
    internal class LinkTargetConverter : BaseConverter<LinkTarget, Bellelin.TV.Client.Models.LinkTarget>
    {
        protected override Client.Models.LinkTarget Convert(LinkTarget source)
        {
            if (source == LinkTarget.Blank) { return Client.Models.LinkTarget.Blank; }
            if (source == LinkTarget.Self) { return Client.Models.LinkTarget.Self; }
            else { return Client.Models.LinkTarget.Undefined; }
        }
    }
}
