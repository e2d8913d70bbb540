/*
 * Base of the article models: it fixes an id and requires a title, an image sequence and a
 * restriction sequence, throwing ArgumentNullException for a null one.
 */
using System;
using System.Collections.Generic;
using Bellelin.API;

namespace Bellelin.TV.Client.Models
{
	public abstract class Article : IArticle
	{
		/// <summary>
		/// An empty images or restrictions sequence is accepted; only null is rejected.
		/// </summary>
		protected Article(uint id, string title, IEnumerable<ImageContent> images, IEnumerable<IRestriction> restrictions)
		{
			this.Id = id;
			this.Title = title ?? throw new ArgumentNullException(nameof(title));
			this.Images = images ?? throw new ArgumentNullException(nameof(images));
			this.Restrictions = restrictions ?? throw new ArgumentNullException(nameof(restrictions));
		}

		public uint Id { get; }
		public string Title { get; }
		public IEnumerable<ImageContent> Images { get; }
		public IEnumerable<IRestriction> Restrictions { get; }
	}
}
