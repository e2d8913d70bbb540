/*
 * An untyped list of references that serializes itself to one T_SocialReco_Item element. Validate
 * passes for any non-empty list. Serialize checks the argument against null and Validate, then
 * walks this list in order and writes each T_Movie_ref, T_App_ref or G_SocialProgram it finds.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_SocialReco_Item: List<object>, IValidatable, ISerializer<T_SocialReco_Item, XElement>
    {
        internal const string TypeName = "T_SocialReco_Item";
        internal const string PropertyMovieRef = "MovieRef";
        internal const string PropertyAppRef = "AppRef";

        public bool Validate()
        {
            return Count > 0;
        }


        public XElement Serialize(T_SocialReco_Item typedObject)
        {
            if(typedObject == null || !typedObject.Validate())
            {
                return null;
            }

            var serializedResult = new XElement(TypeName);


            // Items are tested as movie, then app, then program. Any other type, or a null entry,
            // is skipped without error, so a list holding only strings passes Validate yet yields
            // an empty element.
            foreach(var item in this)
            {
                // Serialize child objects.
                var movieRef = item as T_Movie_ref;
                if(movieRef != null)
                {
                    // Reference results are added with no wrapping element, unlike T_SocialRating,
                    // which wraps them in MovieRef or AppRef.
                    serializedResult.Add(
                                         movieRef.Serialize(movieRef)
                    );
                }
                else
                { 
                    var appRef = item as T_App_ref;
                    if (appRef != null)
                    {                    
                        serializedResult.Add(
                                             appRef.Serialize(appRef)
                    );
                    }
                    else
                    {
                        var program = item as G_SocialProgram;
                        if (program != null)
                        {
                            // A program contributes its ProgRefNo and ChannelRef nodes directly,
                            // so for a list of a movie then a program, the output is the movie's
                            // result followed by those two.
                            serializedResult.Add(
                                                    program.Serialize(program)
                                                );
                        }
                    }
                }
            }

            return serializedResult;
        }
        public T_SocialReco_Item Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_SocialReco_Item);
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }
    }
}
