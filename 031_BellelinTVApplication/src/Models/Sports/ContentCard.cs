using System;

namespace Bellelin.Sports.Application.Models
{
    /// <summary>
    /// The World Cup content card on the hub: whether it shows, its images while a match is live and
    /// while none is (each in a normal and an HD size), and the free-data campaign link.
    /// </summary>
    public class ContentCard
    {
        public bool IsEnabled { get; set; }

        public Uri LiveImage { get; set; }

        public Uri LiveImageHD { get; set; }

        public Uri NonLiveImage { get; set; }

        public Uri NonLiveImageHD { get; set; }

        public Uri FreeDataCampaign { get; set; }
    }
}
