/*
 * Required URL plus LinkTarget; target is checked before url, so when both are null the exception
 * names target.
 */
using System;

namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    public class SchedulerLinkDto
    {
        public SchedulerLinkDto(Uri url, LinkTarget target)
        {
            Target = target ?? throw new ArgumentNullException(nameof(target));
            Url = url ?? throw new ArgumentNullException(nameof(url));
        }

        public Uri Url { get; }

        public LinkTarget Target { get; }
    }
}
