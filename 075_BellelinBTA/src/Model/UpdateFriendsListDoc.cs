/*
 * Builds the XML for a friends list update. The document requires a non-null list, and the list
 * writes one ID element per string inside its own list element, which is nested in
 * UpdateFriendsListDoc under the base document element.
 */
using Selberio.Core;
using Bellelin.Core;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTADocUpdateFriendsList : BaseBTADoc<BTADocUpdateFriendsList>
    {
        internal const String TypeName = "UpdateFriendsListDoc";
        internal const String PropertyFacebookFriends = "FacebookFriends";

        public T_FacebookFriends FacebookFriends {get;set;}
        
        public override bool Validate()
		{
			// ?. gives null when the list is absent, and GetValueOrDefault turns that into false.
			// Since the list's own Validate is always true, any non-null list passes, even an
			// empty one.
			return (FacebookFriends?.Validate()).GetValueOrDefault();			
		}

        public override XDocument Serialize(BTADocUpdateFriendsList typedObject)
		{
		    XDocument rval = null;
			
			if (typedObject != null)
			{
				if (!typedObject.Validate())
				{
					throw new InvalidOperationException("Validate failed.");
				}

				rval = new XDocument(new XElement(BaseBTADoc<BTADocUpdateFriendsList>.TypeName,
                             new XElement(TypeName,
                                typedObject.FacebookFriends.Serialize(typedObject.FacebookFriends)
             	)));
			}
					
			return rval;
		}

		public override BTADocUpdateFriendsList Deserialize(XDocument xdocument)
		{
			throw new NotImplementedException();
		}
    }

    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_FacebookFriends : List<string>, IValidatable, ISerializer<T_FacebookFriends, XElement>
    {
        internal const String TypeName = "FacebookFriends";
        internal const String PropertyId = "ID";

        public bool Validate()
        {
            return true;
        }

        public XElement Serialize(T_FacebookFriends typedObject)
        {
            if (typedObject == null || !typedObject.Validate()) return null;

            XElement rval = new XElement(TypeName);

            // Strings are written in list order, so a list holding x and y gives two ID elements
            // with x then y. An empty list gives an empty TypeName element.
            foreach(string id in this)
            {
                rval.Add(new XElement(PropertyId, id));
            }

            return rval;
        }

        public T_FacebookFriends Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The as cast turns a value of another type into null, which the typed overload answers
        /// with null.
        /// </summary>
        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as T_FacebookFriends);
        }

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as XElement);
        }
    }
}
