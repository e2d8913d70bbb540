/*
 * Wraps a scheduler node item in an ExtendedNodeItem, handing it the whole item rather than
 * copying fields, and passes null through as null.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler;
using DrabeTec.Droid.Models.Extended;
using DomainNodeItem = Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler.NodeItem;
using UiNodeItem = DrabeTec.Droid.Models.Extended.ExtendedNodeItem;

namespace DrabeTec.Droid.Converters.DigitalContent;

public class DomainNodeItemToExtendedNodeItemConverter : BaseConverter<DomainNodeItem, UiNodeItem>
{
    protected override ExtendedNodeItem Convert(NodeItem source)
    {
        return source == null ? null : new ExtendedNodeItem(source);
    }
}
