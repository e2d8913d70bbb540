/*
 * One stream of a channel: its Url and a StreamResourceType such as OTT.
 */
using System;


namespace Bellelin.TV.BOOT.SDK.Model
{
    public class StreamResource
    {
        public virtual Uri Url { get; set; }

        public virtual StreamResourceType Type { get; set; }
    }
}
