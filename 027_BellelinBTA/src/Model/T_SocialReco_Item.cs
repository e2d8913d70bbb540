using Selberio.Core;
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Bellelin.BTA.Core;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Serialize a selection of movie reference or an app reference for recommendation
    /// </summary>
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_SocialReco_Item : List<object>, IValidatable, ISerializer<T_SocialReco_Item, XElement>
    {
        /// <summary>
        /// Accepts any objects; only T_Movie_ref, T_App_ref and G_SocialProgram entries are
        /// written.
        /// </summary>
        public const string TypeName = "T_SocialReco_Item";
        public const string PropertyMovieRef = "MovieRef";
        public const string PropertyAppRef = "AppRef";

        #region #Region IValidatable implementation
        /// <summary>
        /// Validates the movie and/or app ref
        /// </summary>
        /// <returns>True if more than one movie has been selected or more than one app has been selected or if both a movie reference (0 is the minimum) and an app reference (0 is the minimum) have been selected. </returns>
        public bool Validate()
        {
            /*at least one movie ref or one app ref*/
            return this.Count > 0;
        }
        #endregion #Region IValidatable implementation

        #region #Region ISerializer implementation
        /// <summary>
        /// Serealizes the T_SocialReco_Item object.
        /// </summary>
        /// <returns>The constructed xml element.</returns>
        public XElement Serialize(T_SocialReco_Item typedObject)
        {
            // An empty list is invalid and gives null instead of an empty element.
            if (typedObject == null || !typedObject.Validate())
            {
                return null;
            }

            XElement element = new XElement(TypeName);

            // The entries of this instance are written, not those of the argument. Entries of any
            // other type are skipped silently, so the element can end up empty.
            foreach (object ser in this)
            {
                T_Movie_ref currentMovieRef = ser as T_Movie_ref;
                if (currentMovieRef != null)
                {
                    element.Add(currentMovieRef.Serialize(currentMovieRef));
                }
                else
                {
                    T_App_ref currentAppRef = ser as T_App_ref;
                    if (currentAppRef != null)
                    {
                        element.Add(currentAppRef.Serialize(currentAppRef));
                    }
                    else
                    {
                        G_SocialProgram currentSocialProgram = ser as G_SocialProgram;
                        if (currentSocialProgram != null)
                        {
                            element.Add(currentSocialProgram.Serialize(currentSocialProgram));
                        }
                    }
                }
            }
            return element;
        }


        /// <summary>
        /// Deserializes the specified serialized.
        /// </summary>
        /// <param name="serialized">The serialized.</param>
        /// <returns></returns>
        public T_SocialReco_Item Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Serializes the specified typed object.
        /// </summary>
        /// <param name="typedObject">The typed object.</param>
        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as T_SocialReco_Item);
        }

        /// <summary>
        /// Deserializes the specified serialized.
        /// </summary>
        /// <param name="serialized">The serialized.</param>
        /// <returns></returns>
        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as XElement);
        }
        #endregion #Region ISerializer implementation
    }
}
