using System;

namespace Bellelin.Sports.Application.Models
{
    /// <summary>
    /// A World Cup video.
    /// </summary>
    public class Video
    {
        public string ResourceId { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public TimeSpan? Duration { get; set; }

        public Uri Image { get; set; }
    }
}
