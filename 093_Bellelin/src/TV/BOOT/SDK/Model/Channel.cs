/*
 * Channel model pairing a string Id with its list of stream resources.
 */
using System.Collections.Generic;


namespace Bellelin.TV.BOOT.SDK.Model
{
    public class Channel
    {
        public virtual string Id { get; set; }

        public virtual List<StreamResource> StreamResources { get; set; }
    }
}
