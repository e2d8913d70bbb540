/*
 * Holds one user's login, password, PPIN, nickname and UI language and turns them into a User
 * XElement for the create-user document. Its Validate accepts every instance, so Serialize never
 * throws for a non-null record and returns null for a null one.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class BTADocCreateUser_User : IValidatable, ISerializer<BTADocCreateUser_User, XElement>
    {
        public const string TypeName = "User";

        public const string PropertyLogin = "Login";

        public const string PropertyPassword = "Password";

        public const string PropertyPpin = "PPIN";

        public const string PropertyNickname = "Nickname";

        public const string PropertyUiLanguageType = "UILanguageType";

        #region Properties

        public string Login { get; set; }

        public string Password { get; set; }

        public string Ppin { get; set; }

        public string Nickname { get; set; }

        public string UiLanguageType { get; set; }
        #endregion Properties


        public bool Validate()
        {
            return true;
        }

        public XElement Serialize(BTADocCreateUser_User typedObject)
        {
            XElement result = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // All five children are always emitted in this order. A null property still yields
                // an element, which LINQ to XML writes as empty, such as an empty Nickname
                // element.
                result = new XElement(BTADocCreateUser_User.TypeName,
                    new XElement(BTADocCreateUser_User.PropertyLogin, typedObject.Login),
                    new XElement(BTADocCreateUser_User.PropertyPassword, typedObject.Password),
                    new XElement(BTADocCreateUser_User.PropertyPpin, typedObject.Ppin),
                    new XElement(BTADocCreateUser_User.PropertyNickname, typedObject.Nickname),
                    new XElement(BTADocCreateUser_User.PropertyUiLanguageType, typedObject.UiLanguageType));
            }

            return result;
        }

        /// <summary>
        /// Non-generic entry point: an argument that is not a BTADocCreateUser_User becomes null
        /// through as, so the result is null.
        /// </summary>
        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as BTADocCreateUser_User);
        }

        public object Deserialize(object serialized)
        {
            throw new NotImplementedException();
        }

        public BTADocCreateUser_User Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }
    }
}
