/*
 * Immutable link made of a URL and a display label, both required to be non-null at construction.
 */
using System;

namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    public class LinkDto
    {
        public LinkDto(Uri url, string label)
        {
            Url = url ?? throw new ArgumentNullException(nameof(url));
            Label = label ?? throw new ArgumentNullException(nameof(label));
        }

        public Uri Url { get; }

        public string Label { get; }
    }
}
