/*
 * Builds the XML user-creation request by wrapping one user record. The BTA root holds a
 * CreateUserDoc element, whose single child is the User element produced by the record's own
 * Serialize.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Model
{
    public class BTADocCreateUser : BaseBTADoc<BTADocCreateUser>
    {
        public new const string TypeName = "CreateUserDoc";

        #region Properties

        public BTADocCreateUser_User user { get; set; }

        #endregion Properties

        public override bool Validate()
        {
            // The record's Validate always returns true, so in practice only a null user fails
            // here.
            return (user != null) && user.Validate();
        }

        public override XDocument Serialize(BTADocCreateUser typedObject)
        {
            XDocument result = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                result = new XDocument(new XElement(BaseBTADoc<BTADocCreateUser>.TypeName,
                    new XElement(BTADocCreateUser.TypeName,
                        typedObject.user.Serialize(typedObject.user))));
            }

            return result;
        }

        public override BTADocCreateUser Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}
