using Selberio.Core;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{

    /// <summary>
    /// Wrapper for "UnlinkUserDoc".
    /// EXAMPLE
    /// <BTAMessage>
    ///     <BTARequest>
    ///         <Resource name="Unlink/User"/>
    ///             <HTTPMethod name="POST"/>
    ///     </BTARequest>
    ///     <BTRMBody>
    ///         <UnlinkUserDoc>
    ///             <User>
    ///                 <UID>user-id</UID>
    ///             </User>
    ///         </UnlinkUserDoc>
    ///     </BTRMBody>
    /// </BTAMessage>
    /// </summary>
    public class BTADocUnlinkUser : BaseBTADoc<BTADocUnlinkUser>
    {
        #region Public Properties
        public BTADocUnlinkUser_User User { get; set; }
        #endregion

        #region Public Method Implementations
        public override bool Validate()
        {
            return this.User != null && this.User.Validate();
        }

        
        /// <summary>
        /// Serialize skips the null check and Validate, so a null argument or a null User throws
        /// NullReferenceException here.
        /// </summary>
        public override XDocument Serialize(BTADocUnlinkUser typedObject)
        {

            return new XDocument(
                                        new XElement(BaseBTADoc<BTADocUnlinkUser>.TypeName,
                                            new XElement(TypeName,
                                                typedObject.User.Serialize(typedObject.User)
                                            )
                                        )
                              );
        }
        public override BTADocUnlinkUser Deserialize(XDocument xdocument)
        {
            throw new System.NotSupportedException();
        }
        #endregion

        internal const string TypeName = "UnlinkUserDoc";
    }

    /// <summary>
    /// Serializes the User block of UnlinkUserDoc with only UID.
    /// </summary>
    public class BTADocUnlinkUser_User : IValidatable, ISerializer<BTADocUnlinkUser_User, XElement>, ISerializer
    {
        internal const string TypeName = "User";
        internal const string PropertyUid = "UID";

        /// <summary>
        /// This field MUST contain any identifier for the user/subscriber.
        /// In case “Skype”, this field SHOULD contain the Skype identifier of the user. 
        /// In case “Facebook”, this field SHOULD contain the
        /// Facebook identifier of the user. In case “Twitter”, this 
        /// field SHOULD contain the Twitter identifier of the user. In case “Chillfactor”, this field SHOULD contain the e-mail
        /// address that should be associated to the Chillfactor 
        /// account. This is an optional field and MAY be left blank. Value: String
        /// 
        /// EXAMPLE
        ///  <UID>user-id</UID>
        /// </summary>
		public string Uid { get; set; }

        #region IValidatable Members
        public bool Validate()
        {
            return true;
        }
        #endregion

        #region ISerializer Members
        public XElement Serialize(BTADocUnlinkUser_User typedObject)
        {
            // A null typedObject throws here, because this method has no null guard; a null Uid
            // writes an empty UID element.
            return new XElement(TypeName, new XElement(PropertyUid,typedObject.Uid));
        }

        public object Serialize(object typedObject)
        {
            // A wrong type becomes null through the cast and then throws inside Serialize.
            return this.Serialize(typedObject as BTADocUnlinkUser_User);
        }

        public object Deserialize(object serialized)
        {
            throw new System.NotSupportedException();
        }

        public BTADocUnlinkUser_User Deserialize(XElement serialized)
        {
            throw new System.NotSupportedException();
        }
        #endregion
    }
}
