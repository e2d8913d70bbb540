using Selberio.Core;
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Linq;
using Bellelin.BTA.Core;
using Bellelin.BTA.Model.Constants;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Object used to send back a program or movie rating from a customer to the MW.
    /// </summary>
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_SocialRating : IValidatable, ISerializer<T_SocialRating, XElement>
    {
        /// <summary>
        /// Element names of the serialized rating.
        /// </summary>
        public const string TypeName = "SocialRating";
        public const string PropertyRate = "Rate";
        public const string PropertyMovieRef = "MovieRef";
        public const string PropertyAppRef = "AppRef";
        /// <summary>
        /// The rating value for a program, if MovieRef is NULL.
        /// The rating value for a movie, if MovieRef is not NULL.
        /// </summary>
        [DataMember(Name = PropertyRate)]
        public int Rate { get; set; }

        /// <summary>
        /// The unique identifier of the movie in VOD.
        /// If set, means that the rating is about a movie.
        /// </summary>
        [DataMember(Name = PropertyMovieRef)]
        public T_Movie_ref MovieRef { get; set; }

        /// <summary>
        /// The unique identifier of the APP.
        /// If set, means that the rating is about an app.
        /// </summary>
        [DataMember(Name = PropertyAppRef)]
        public T_App_ref AppRef { get; set; }

        /// <summary>
        /// The unique identifier of the program.
        /// If set, means that the rating is about a program.
        /// </summary>
        public G_SocialProgram SocialProgram { get; set; }
        
        /// <summary>
        /// Validates the movie ref
        /// </summary>
        /// <returns>True if the private members are valid.</returns>
        public bool Validate()
        {
            // A rating needs a movie, an app or a program target.
            return this.MovieRef != null || this.AppRef != null || this.SocialProgram != null;
        }

        /// <summary>
        /// Serializes the social rating object.
        /// </summary>
        /// <returns>The constructed xml element.</returns>
        public XElement Serialize(T_SocialRating typedObject)
        {
            // Unlike the sibling types, an invalid rating throws here, while a null argument still
            // returns null.
            XElement element = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                element = new XElement(TypeName);

                // Rate is always written, even when zero.
                element.Add(new XElement(PropertyRate, typedObject.Rate));

                if (typedObject.MovieRef != null)
                {
                    element.Add(new XElement(PropertyMovieRef, typedObject.MovieRef.Serialize(typedObject.MovieRef)));
                }
                if (typedObject.AppRef != null)
                {
                    element.Add(new XElement(PropertyAppRef, typedObject.AppRef.Serialize(typedObject.AppRef)));
                }
                if (typedObject.SocialProgram != null)
                {
                    // The program's nodes are added directly, with no wrapping element of their
                    // own.
                    element.Add(typedObject.SocialProgram.Serialize(typedObject.SocialProgram));
                }
                return element;
            }
            return element;
        }

        /// <summary>
        /// Deserializes the specified serialized.
        /// </summary>
        /// <param name="serialized">The serialized.</param>
        /// <returns></returns>
        public T_SocialRating Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Serializes the specified typed object.
        /// </summary>
        /// <param name="typedObject">The typed object.</param>
        public object Serialize(object typedObject)
        {
            // A non-rating argument becomes null and yields null, not an exception.
            return this.Serialize(typedObject as T_SocialRating);
        }

        /// <summary>
        /// Deserializes the specified serialized.
        /// </summary>
        /// <param name="serialized">The serialized.</param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        public object Deserialize(object serialized)
        {
            throw new NotImplementedException();
        }
    }
}
