using Selberio.Core;
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.BTA.Core;


namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Checkin for movie or program
    /// </summary>
    [Obsolete("depreacated in v5.2.2")]
    public class T_Checkin_Item : IValidatable, ISerializer<T_Checkin_Item, XElement>
    {
        /// <summary>
        /// Root element name of the serialized check-in.
        /// </summary>
        public const string TypeName = "Checkin";
        public const string PropertyMovieRef = "MovieRef";

        /// <summary>
        /// Movie that the customer wants to check-in
        /// </summary>
        [DataMember(Name = PropertyMovieRef)]
        public T_Movie_ref MovieRef { get; set; }

        /// <summary>
        /// Program that the customer wants to check-in
        /// </summary>
        public G_SocialProgram SocialProgram { get; set; }

        #region #Region IValidatable implementation

        /// <summary>
        /// Validates the movie ref
        /// </summary>
        /// <returns>True if the private members are valid.</returns>
        public bool Validate()
        {
            // Needs a movie or a program; both null makes Serialize return null.
            return this.MovieRef != null
                || this.SocialProgram != null;
        }

        #endregion #Region IValidatable implementation

        #region #Region ISerializer implementation

        /// <summary>
        /// Serializes the current instance into a XNode enumerable.
        /// </summary>
        /// <returns>The XNode enumerable instance of the current instance.</returns>
        public XElement Serialize(T_Checkin_Item typedObject)
        {
            // Validity is checked on the argument, but the members written below come from this
            // instance.
            if (typedObject == null || !typedObject.Validate())
            {
                return null;
            }

            XElement element = new XElement(TypeName);

            if (this.MovieRef != null)
            {
                element.Add(new XElement(PropertyMovieRef, this.MovieRef.Serialize(MovieRef)));
            }

            // The program's nodes are added directly, with no wrapping element of their own.
            if (this.SocialProgram != null)
            {
                element.Add(this.SocialProgram.Serialize(SocialProgram));
            }
            return element;
        }

        /// <summary>
        /// Deserializes the specified serialized.
        /// </summary>
        /// <param name="serialized">The serialized.</param>
        /// <returns>The T_Checkin_Item instance of the current instance.</returns>
        /// <exception cref="NotImplementedException">This method is not supposed to be used.</exception>
        public T_Checkin_Item Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Any argument that is not a T_Checkin_Item becomes null and yields a null result.
        /// </summary>
        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as T_Checkin_Item);
        }

        /// <summary>
        /// The typed overload throws NotImplementedException for every input.
        /// </summary>
        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as XElement);
        }

        #endregion #Region ISerializer implementation
    }
}
