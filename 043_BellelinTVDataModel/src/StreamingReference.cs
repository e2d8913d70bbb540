/*
 * Stream URL with an ad-skipping flag; both are plain auto-properties, so neither raises
 * property-changed notifications.
 */
using Bellelin.Core.IO;
using Bellelin.TV.Core;

namespace Bellelin.TV.DataModel
{
    public class StreamingReference : BaseNotifyPropertyChanged
    {
        public StreamingReference()
            : base(notifyInOnPropertyChangedThread: true)
        {
        }

        public string Url { get; set; }

        public bool IsAdSkippingAllowed { get; set; }
    }
}
