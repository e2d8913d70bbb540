/*
 * Turns a scheduler's items into swim lane items that keep their list positions. A null scheduler
 * yields null, and a scheduler without items yields an empty list.
 */
using Bellelin.Core.Conversion;
using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler;


namespace Bellelin.TV.Client.Converters
{
    class SchedulerToSwimlaneConverter : BaseConverter<Scheduler, IList<ISwimLaneItem>>
    {
        protected override IList<ISwimLaneItem> Convert(Scheduler source)
        {
            if (source == null) return null;

            var items = new List<ISwimLaneItem>();

            if (source.Items == null) return items;

            var itemList = source.Items.ToList();

            for (var direct = 0; direct < itemList.Count; direct++)
            {
                // Each item is wrapped with its zero-based position, so the third item gets index
                // 2.
                items.Add(new SwimLaneItem<NodeItem>(itemList[direct], (uint)direct));
            }

            return items;
        }
    }
}
