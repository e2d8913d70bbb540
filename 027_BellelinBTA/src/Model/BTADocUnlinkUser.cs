/*
 * Builds the XML request that unlinks one user. The nested User type emits a User element with a
 * UID child, and the document wraps it in UnlinkUserDoc under the base root. Validate requires the
 * user to be present and to pass its own check.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public class BTADocUnlinkUser : BaseBTADoc<BTADocUnlinkUser>
	{
		public const string TypeName = "UnlinkUserDoc";

		//contains the targetted user. Should always exist
		public BTADocUnlinkUser_User user { get; set; }

		public override bool Validate()
		{
			return user != null && user.Validate();
		}

		public override XDocument Serialize(BTADocUnlinkUser typedObject)
		{
			// There is no null check and no Validate call here, so typedObject and its user must
			// both be non-null or a NullReferenceException follows. The result has the shape
			// root/UnlinkUserDoc/User/UID.
			return new XDocument(new XElement(BaseBTADoc<BTADocUnlinkUser>.TypeName, new XElement(TypeName, typedObject.user.Serialize(typedObject.user))));
		}

		public override BTADocUnlinkUser Deserialize(XDocument xdocument)
		{
			throw new NotImplementedException();
		}
	}

    public class BTADocUnlinkUser_User : IValidatable, ISerializer<BTADocUnlinkUser_User, XElement>, ISerializer
    {
        public const string TypeName = "User";
        public const string PropertyUid = "UID";

        public string Uid { get; set; }

        public bool Validate()
        {
            return true;
        }

        #region Serialization

        public XElement Serialize(BTADocUnlinkUser_User typedObject)
        {
            // A null Uid produces an empty UID element rather than omitting it.
            return new XElement(TypeName, new XElement(PropertyUid, typedObject.Uid));
        }

        public object Serialize(object typedObject)
        {
            // The as-cast turns any argument that is not a BTADocUnlinkUser_User into null, which
            // then fails on the Uid access.
            return Serialize(typedObject as BTADocUnlinkUser_User);
        }

        public object Deserialize(object serialized)
        {
            throw new NotImplementedException();
        }

        public BTADocUnlinkUser_User Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
