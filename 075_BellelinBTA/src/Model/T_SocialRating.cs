/*
 * Serializes a rating to a SocialRating element using the object passed in rather than the
 * instance. A null argument gives null, and an argument that fails Validate throws. Otherwise Rate
 * is written first, then MovieRef, AppRef and the program's nodes, each only when set.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	[Obsolete("2018/11/14 - Deprecated in v5.2.2")]
	public class T_SocialRating: IValidatable, ISerializer<T_SocialRating, XElement>
	{
		internal const string TypeName = "SocialRating";
		internal const string PropertyRate = "Rate";
		internal const string PropertyMovieRef = "MovieRef";
		internal const string PropertyAppRef = "AppRef";

		[Mandatory]
		public int Rate { get; set; }

		[Optional]
		public T_Movie_ref MovieRef { get; set; }

		[Optional]
		public T_App_ref AppRef { get; set; }

		[Optional]
		public G_SocialProgram SocialProgram { get; set; }


		public bool Validate()
		{
			// Rate is not part of the check: at least one target reference must be set, whatever
			// the rating.
			return MovieRef != null || AppRef != null || SocialProgram != null;
		}


		public XElement Serialize(T_SocialRating typedObject)
		{
			XElement serializedResult = null;

			if(typedObject != null)
			{
				if(!typedObject.Validate())
				{
					throw new InvalidOperationException("Validate failed.");
				}

				serializedResult = new XElement(TypeName);
				// Rate is always written, so an unset rating appears as Rate 0. Rate 4 with a
				// movie gives SocialRating containing Rate 4 followed by a MovieRef element.
				serializedResult.Add(new XElement(PropertyRate, typedObject.Rate));

				if(typedObject.MovieRef != null)
				{
					serializedResult.Add(new XElement(PropertyMovieRef, typedObject.MovieRef.Serialize(typedObject.MovieRef)));
				}

				if(typedObject.AppRef != null)
				{
					serializedResult.Add(new XElement(PropertyAppRef, typedObject.AppRef.Serialize(typedObject.AppRef)));
				}

				if(typedObject.SocialProgram != null)
				{
					// Adds ProgRefNo and ChannelRef straight under SocialRating, or nothing if the
					// program returns null.
					serializedResult.Add(typedObject.SocialProgram.Serialize(typedObject.SocialProgram));
				}

				return serializedResult;
			}
			else
			{
				return serializedResult;
			}
		}

        public T_SocialRating Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_SocialRating);
        }

        public object Deserialize(object serialized)
        {
            throw new NotImplementedException();
        }


	}
}
