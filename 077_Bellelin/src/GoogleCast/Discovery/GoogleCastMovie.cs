/*
 * Describes one movie as a cast media asset, built either from explicit values or from a JSON
 * dictionary, and turned back into a JSON object with the same keys. Missing or wrongly typed JSON
 * fields fall back to defaults instead of failing, so callers must cope with a null Id, Title or
 * Poster. Equals compares every property, and the hash combines them, skipping a null or empty
 * Title and a null Poster.
 */
using System;
using System.Collections.Generic;
using SELTEREL.JSON;

namespace Bellelin.GoogleCast.Discovery
{
	public class GoogleCastMovie : IGoogleCastMediaAsset, IEquatable<GoogleCastMovie>
	{
		protected static readonly string IdKey = "id";
		protected static readonly string DurationKey = "duration";
		protected static readonly string TitleKey = "title";
		protected static readonly string PosterUrlKey = "posterUrl";
		protected static readonly string RatingKey = "rating";
		private const string IsVisuallyImpairedSupportedKey = "hasAudioDescription";
		private const string IsHearingImpairedSupportedKey = "hasSubtitles";

		public virtual string Id
		{
			get;
			protected set;
		}

		public virtual string Title
		{
			get;
			protected set;
		}

		public virtual TimeSpan Duration
		{
			get;
			protected set;
		}

		public virtual Uri Poster
		{
			get;
			protected set;
		}

		public virtual GoogleCastRating Rating
		{
			get;
			protected set;
		}

		public bool IsVisuallyImpairedSupported
		{
			get;
			protected set;
		}

		public bool IsHearingImpairedSupported
		{
			get;
			protected set;
		}

		public GoogleCastMovie(string id, string title, TimeSpan duration, Uri poster, GoogleCastRating rating = null, bool isVisuallyImpairedSupported = false, bool isHearingImpairedSupported = false)
		{
			// Only the id is required here; a null rating becomes GoogleCastRating.NONE, so Rating
			// is not null for movies built this way.
			Id = id ?? throw new ArgumentNullException("id");
			Duration = duration;
			Title = title;
			Poster = poster;
			Rating = rating ?? GoogleCastRating.NONE;
			IsVisuallyImpairedSupported = isVisuallyImpairedSupported;
			IsHearingImpairedSupported = isHearingImpairedSupported;
		}

		public GoogleCastMovie(Dictionary<string, IJsonValue> jsonMediaInfo)
		{
			// Unlike the other constructor, a missing or non-string id leaves Id null rather than
			// throwing.
			this.Id = null;
			if ((jsonMediaInfo.TryGetValue(GoogleCastMovie.IdKey, out IJsonValue value)) && value.ValueType == JsonValueType.String)
			{
				Id = value.GetString();
			}

			// TimeSpan.MinValue marks an absent duration, which keeps it distinct from a real
			// length of zero.
			this.Duration = TimeSpan.MinValue;
			if ((jsonMediaInfo.TryGetValue(GoogleCastMovie.DurationKey, out IJsonValue durationValue)) && durationValue.ValueType == JsonValueType.Number)
			{
				// The JSON number is read as milliseconds, so 5400000 becomes 1 hour 30 minutes;
				// CreateJsonMetaDataFromMediaAsset writes TotalMilliseconds back in the same unit.
				Duration = TimeSpan.FromMilliseconds(durationValue.GetNumber());
			}

			this.Title = null;
			if ((jsonMediaInfo.TryGetValue(GoogleCastMovie.TitleKey, out IJsonValue titleValue)) && titleValue.ValueType == JsonValueType.String)
			{
				Title = titleValue.GetString();
			}

			this.Poster = null;
			if ((jsonMediaInfo.TryGetValue(GoogleCastMovie.PosterUrlKey, out IJsonValue posterUrlValue)) && posterUrlValue.ValueType == JsonValueType.String)
			{
				string posterURL = posterUrlValue.GetString();
				// An empty string leaves Poster null; a non-empty string that is not an absolute
				// URI makes the Uri constructor throw UriFormatException out of this constructor.
				if (!string.IsNullOrEmpty(posterURL))
                {
					Poster = new Uri(posterURL);
				}
			}

			this.Rating = GoogleCastRating.NONE;
			if ((jsonMediaInfo.TryGetValue(GoogleCastMovie.RatingKey, out IJsonValue valueRating)) && valueRating.ValueType == JsonValueType.String)
			{
				string ratingStr = valueRating.GetString();
				// Empty text keeps NONE; any other text is mapped by
				// GoogleCastRating.RatingFromString.
				if (!string.IsNullOrEmpty(ratingStr))
				{
                    Rating = GoogleCastRating.RatingFromString(ratingStr);
				}
			}

			IsVisuallyImpairedSupported = false;
			// Both accessibility flags need a JSON boolean; any other value type leaves them
			// false.
			if ((jsonMediaInfo.TryGetValue(IsVisuallyImpairedSupportedKey, out IJsonValue valueVisualSupport)) && valueVisualSupport.ValueType == JsonValueType.Boolean)
			{
				this.IsVisuallyImpairedSupported = valueVisualSupport.GetBoolean();
			}

			IsHearingImpairedSupported = false;
			if ((jsonMediaInfo.TryGetValue(IsHearingImpairedSupportedKey, out IJsonValue valueHearingSupport)) && valueHearingSupport.ValueType == JsonValueType.Boolean)
			{
				this.IsHearingImpairedSupported = valueHearingSupport.GetBoolean();
			}
		}

		public virtual JsonObject CreateJsonMetaDataFromMediaAsset()
		{
			// A null or empty Id is written as the text "null" rather than left out, while a
			// missing Poster passes null through the null-conditional.
			var dictionary = new Dictionary<string, object>
			{
				{ IdKey, string.IsNullOrEmpty(Id) ? "null" : Id },
				{ DurationKey, Duration.TotalMilliseconds },
				{ TitleKey, Title },
				{ PosterUrlKey, Poster?.AbsoluteUri },
				{ RatingKey, Rating.Name },
				{ IsVisuallyImpairedSupportedKey, IsVisuallyImpairedSupported },
				{ IsHearingImpairedSupportedKey, IsHearingImpairedSupported }
			};
			return GoogleCastMessageFactory.CreateJsonObject(dictionary);
		}

		public override bool Equals(object obj)
		{
			return this.Equals(obj as GoogleCastMovie);
		}

		public virtual bool Equals(GoogleCastMovie other)
		{
			// Poster is compared with the == operator of Uri, which compares values rather than
			// references.
			if (other != null &&
				string.Equals(Id, other.Id) &&
				string.Equals(Title, other.Title) &&
				Rating == other.Rating &&
				Poster == other.Poster &&
				Duration == other.Duration &&
				IsVisuallyImpairedSupported == other.IsVisuallyImpairedSupported &&
				IsHearingImpairedSupported == other.IsHearingImpairedSupported)
				return true;
			return false;
		}

		public override int GetHashCode()
		{
			// A null Id contributes 0, and Title and Poster are XORed in only when present, so
			// none of these three is dereferenced when null.
			int result = (Id != null ? Id.GetHashCode() : 0) ^ Rating.GetHashCode() ^ Duration.GetHashCode() ^ IsVisuallyImpairedSupported.GetHashCode() ^ IsHearingImpairedSupported.GetHashCode();
			if (!string.IsNullOrEmpty(Title))
				result ^= Title.GetHashCode();
			if (Poster != null)
				result ^= Poster.GetHashCode();
			return result;
		}

		public static bool operator ==(GoogleCastMovie x, GoogleCastMovie y)
		{
			// The cast to object gives a reference null test and avoids recursing into this
			// operator.
			if ((object)x == null)
				return (object)y == null;

			return x.Equals(y);
		}

		public static bool operator !=(GoogleCastMovie x, GoogleCastMovie y)
		{
			// Defined through == so that the two operators cannot disagree.
			return !(x == y);
		}
	}
}
