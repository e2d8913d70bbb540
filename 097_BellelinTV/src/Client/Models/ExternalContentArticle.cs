/*
 * Describes a card that points at outside content, keeping its card type, intro and source link
 * alongside the Article fields.
 */
using Selberio.Core;
using Bellelin.API;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Client.Models
{
	public class ExternalContentArticle : Article
	{
		/// <summary>
		/// The single image is wrapped in a one-item list for the base constructor, which rejects
		/// only a null list, so the null check on image itself runs afterwards in this body.
		/// </summary>
		public ExternalContentArticle(uint id, ExternalContentArticleType cardType, string title, String intro, ImageContent image, Link contentSource, IEnumerable<IRestriction> restrictions)
			: base(id, title, new List<ImageContent>() { image }, restrictions)
		{
			if (image == null)
			{
				throw new ArgumentNullException(nameof(image));
			}

			this.CardType = cardType ?? throw new ArgumentNullException(nameof(cardType));
			this.Intro = intro ?? throw new ArgumentNullException(nameof(intro));
			this.ContentSource = contentSource ?? throw new ArgumentNullException(nameof(contentSource));
		}

		public ExternalContentArticleType CardType { get; }
		public String Intro { get; }
		public Link ContentSource { get; }
	}
}
