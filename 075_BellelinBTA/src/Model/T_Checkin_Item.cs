/*
 * Serializes a check-in to a Checkin element. The null and Validate checks look at the argument,
 * while the children come from this instance's MovieRef and SocialProgram. Validate accepts the
 * item when either reference is set.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	[Obsolete("depreacated in v5.2.2")]
	public class T_Checkin_Item: IValidatable, ISerializer<T_Checkin_Item, XElement>
	{
		internal const string TypeName = "Checkin";
		internal const string PropertyMovieRef = "MovieRef";

		[Optional]
		public T_Movie_ref MovieRef { get; set; }

		[Optional]
		public G_SocialProgram SocialProgram { get; set; }	


		public bool Validate()
		{
			return MovieRef != null || SocialProgram != null;
		}

        public XElement Serialize(T_Checkin_Item typedObject)
        {
            if(typedObject == null || !typedObject.Validate())
            {
                return null;
            }

            var serializedResult = new XElement(TypeName);
            // A MovieRef child wraps whatever T_Movie_ref.Serialize returns.
            if(MovieRef != null)
            {
                serializedResult.Add(
                                         new XElement(PropertyMovieRef, MovieRef.Serialize(MovieRef))
                                        );
            }

            if(SocialProgram != null)
            {
                // G_SocialProgram returns bare child nodes, so ProgRefNo and ChannelRef land
                // directly under Checkin; a null result adds nothing.
                serializedResult.Add(SocialProgram.Serialize(SocialProgram));
            }

            return serializedResult;
        }
		
        public T_Checkin_Item Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        public object Serialize(object typedObject)
        {
            // The as-cast turns an argument of any other type into null, and the typed overload
            // then returns null.
            return Serialize(typedObject as T_Checkin_Item);
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }
	}
}
