/*
 * A URL paired with either a target or a label; each constructor requires the URL and one of the
 * two.
 */
using System;

namespace Bellelin.TV.Client.Models
{
	public class Link
	{
		public Link(Uri url, LinkTarget target)
		{
			this.Url = url ?? throw new ArgumentNullException(nameof(url));
			this.Target = target ?? throw new ArgumentNullException(nameof(target));
		}

		/// <summary>
		/// With a label, the target is set to LinkTarget.Undefined rather than left null, while the
		/// first constructor leaves Label null.
		/// </summary>
		public Link(Uri url, string label)
		{
			this.Url = url ?? throw new ArgumentNullException(nameof(url));
			this.Label = label ?? throw new ArgumentNullException(nameof(label));
			this.Target = LinkTarget.Undefined;
		}

		public Uri Url { get; }
		public string Label { get; }
		public LinkTarget Target { get; }
	}
}
