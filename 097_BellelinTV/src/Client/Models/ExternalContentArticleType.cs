/*
 * Acts as a closed set of card types: the private constructor makes the seven static fields the
 * only instances, and equality compares their string values.
 */
using System;

namespace Bellelin.TV.Client.Models
{
	public sealed class ExternalContentArticleType
	{
		public static readonly ExternalContentArticleType Undefined = new ExternalContentArticleType("Undefined");
		public static readonly ExternalContentArticleType Article = new ExternalContentArticleType("Article");
		public static readonly ExternalContentArticleType Video = new ExternalContentArticleType("Video");
		public static readonly ExternalContentArticleType Subscription = new ExternalContentArticleType("Subscription");
		public static readonly ExternalContentArticleType PhotoReport = new ExternalContentArticleType("PhotoReport");
		public static readonly ExternalContentArticleType LiveStream = new ExternalContentArticleType("LiveStream");
		public static readonly ExternalContentArticleType Contest = new ExternalContentArticleType("Contest");

		private ExternalContentArticleType(string value)
		{
			this.Value = value;
		}

		internal string Value { get; }

		/// <summary>
		/// Two instances are equal when both are this type and their Value strings match;
		/// GetHashCode hashes the same string, so equal values also hash alike.
		/// </summary>
		public override bool Equals(Object other)
		{
			return other is ExternalContentArticleType typ && this.Value == typ.Value;
		}

		public override int GetHashCode()
		{
			return this.Value.GetHashCode();
		}

		/// <summary>
		/// The casts to object check for null without calling this operator again. Two nulls are
		/// equal and a null left side is unequal. A non-null left side falls to Equals, which
		/// returns false for null, so Video == null is false.
		/// </summary>
		public static bool operator ==(ExternalContentArticleType a, ExternalContentArticleType b)
		{
			if ((object)a == null && (object)b == null)
			{
				return true;
			}
			if ((object)a == null)
			{
				return false;
			}

			// Return true if the fields match:
			return a.Equals(b);
		}

		public static bool operator !=(ExternalContentArticleType a, ExternalContentArticleType b)
		{
			return !(a == b);
		}
	}
}
