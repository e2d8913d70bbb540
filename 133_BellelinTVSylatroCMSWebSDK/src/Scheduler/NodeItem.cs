/*
 * Immutable content item from a scheduler: the id, type, card label, title, link and date are
 * required, while description, image and mobile link may be null. GetSizedImageUri rewrites the
 * size segment of the image link, and NodeItemId wraps the numeric id with an implicit conversion
 * back to uint.
 */
using System;
using System.Text.RegularExpressions;

namespace Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler
{
    /// <summary>
    /// Represents a NodeItem.
    /// </summary>
    public class NodeItem
    {
        /// <summary>
        /// Null checks cover only the required reference-type values; optional values are stored as
        /// given.
        /// </summary>
        internal NodeItem(NodeItemId id, NodeType type, string cardTypeLabel, string title, Uri url, DateTime date, string description = null, Uri image = null, Uri mobileUrl = null)
        {
            this.Id = id ?? throw new ArgumentNullException(nameof(id));
            this.Type = type ?? throw new ArgumentNullException(nameof(type));
            this.CardTypeLabel = cardTypeLabel ?? throw new ArgumentNullException(nameof(cardTypeLabel));
            this.Title = title ?? throw new ArgumentNullException(nameof(title));
            this.Url = url ?? throw new ArgumentNullException(nameof(url));
            this.Date = date;

            this.Description = description;
            this.Image = image;
            this.MobileUrl = mobileUrl;
        }

        public NodeItemId Id { get; }
        public NodeType Type { get; }
        public string CardTypeLabel { get; }
        public string Title { get; }
        public string Description { get; }
        public Uri Url { get; }
        public Uri MobileUrl { get; }
        public Uri Image { get; }
        public DateTime Date { get; }

        /// <summary>
        /// Returns the image with the requested size.
        /// </summary>
        /// <param name="width">The requested width of the image.</param>
        /// <param name="height">The requested height of the image.</param>
        /// <returns>A URI containing the image with the requested size.</returns>
        public Uri GetSizedImageUri(int width, int height)
        {
            if (this.Image == null)
            {
                return null;
            }
            
            // For a width of 320 and a height of 180 the replacement text is w-320_h-180.
            var replacement = $"w-{width}_h-{height}";
            var imageString = this.Image.AbsoluteUri;
            var regex = new Regex(@"w-([0-9]+)_h-([0-9]+)");
            // Every match of the pattern is replaced, so an image path holding w-640_h-360 becomes
            // w-320_h-180 in that example; a path without the pattern comes back unchanged as a
            // new Uri.
            return new Uri(regex.Replace(imageString, replacement));
        }
    }

    public class NodeItemId : Id<uint>
    {
        internal NodeItemId(uint value) : base(value)
        {
        }

        public static implicit operator uint(NodeItemId source)
        {
            return source.Value;
        }
    }
}
