/*
 * Holds a stream URL and an ad-skipping flag; neither property raises change notifications.
 */
namespace Bellelin.TV.DataModel
{
    using Bellelin.TV.Core;

    public class StreamingReference : BaseNotifyPropertyChanged
    {
        public StreamingReference() : base(true)
        {
        }

        public string Url { get; set; }

        public bool IsAdSkippingAllowed { get; set; }
    }
}
