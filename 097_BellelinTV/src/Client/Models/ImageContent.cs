/*
 * Image metadata for articles, built by one of two constructors that fill different optional
 * fields.
 */
using Bellelin.API;
using System;

namespace Bellelin.TV.Client.Models
{
	public class ImageContent : ImageSource
	{
		public ImageContent(Uri url, uint? width, uint? height, string alt, string copyright, bool showOnDetail)
		{
			this.Url = url ?? throw new ArgumentNullException(nameof(url));
			this.Width = width;
			this.Height = height;
			this.Alt = alt ?? throw new ArgumentNullException(nameof(alt));
			this.Copyright = copyright ?? throw new ArgumentNullException(nameof(copyright));
			this.ShowOnDetail = showOnDetail;
		}

		public ImageContent(Uri url, uint? width, uint? height, string name, string alt)
		{
			this.Url = url ?? throw new ArgumentNullException(nameof(url));
			this.Width = width;
			this.Height = height;
			this.Alt = alt ?? throw new ArgumentNullException(nameof(alt));
			this.Name = name ?? throw new ArgumentNullException(nameof(name));
		}

		public String Name { get; }
		public String Alt { get; }

		public String Copyright { get; }
		public Boolean? ShowOnDetail { get; }
	}
}
