using Selberio.Core;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{

    /// <summary>
    /// Wrapper for "LinkUserDoc".
    /// public class BTADocLinkUser : BaseBTADoc<BTADocLinkUser>
    /// {
    ///     public BTADocLinkUser_User user { get; set; }
    /// }
    /// 
    /// EXAMPLE
    /// <BTRMBody>
    ///     <LinkUserDoc>
    ///         <User>
    ///             <UID>user-id</UID>
    ///             <PPIN>ppin-id</PPIN>
    ///             <Nickname>nickname</Nickname>
    ///         </User>
    ///     </LinkUserDoc>
    /// </BTRMBody>
    /// </summary>
    public class BTADocLinkUser : BaseBTADoc<BTADocLinkUser>
    {
        #region Public Properties
        /// <summary>
        /// Required: Validate rejects a null user, so Serialize never dereferences a missing user.
        /// </summary>
        public BTADocLinkUser_User user { get; set; }
        #endregion

        internal const string TypeName = "LinkUserDoc";
        #region Public Method Implementations
        /// <summary>
        /// the user object is a required property
        /// </summary>
        public override bool Validate()
        {
            // Short-circuit order matters: the null check must come first or user.Validate() would
            // throw on a null user.
            return user!=null && user.Validate();
        }

        /// <summary>
        /// Returns null for a null argument instead of throwing; callers must handle a null
        /// document.
        /// </summary>
        public override XDocument Serialize(BTADocLinkUser typedObject)
        {
            XDocument doc = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new System.InvalidOperationException("Validate failed.");
                }
                // Nests LinkUserDoc inside the base body element, giving BTRMBody/LinkUserDoc/User
                // as in the example above.
                doc = new XDocument(new XElement(BaseBTADoc<BTADocLinkUser>.TypeName, new XElement(TypeName, typedObject.user.Serialize(typedObject.user))));
            }
            return doc;
        }

        public override BTADocLinkUser Deserialize(XDocument xdocument)
        {
            throw new System.NotSupportedException();
        }

        #endregion
    }
    /// <summary>
    /// Serializes the User block used inside LinkUserDoc; all three child elements are always
    /// written, even when their values are null.
    /// </summary>
    public class BTADocLinkUser_User : IValidatable, ISerializer<BTADocLinkUser_User, XElement>, ISerializer
    {
        #region Public Properties
        /// <summary>
        /// This field MUST contain any identifier for the user/subscriber. 
        /// In case “Skype”, this field SHOULD contain the Skype identifier of the user. 
        /// In case “Facebook”, this field SHOULD contain the Facebook identifier of the user. 
        /// In case “Twitter”, this field SHOULD contain the Twitter identifier of the user.
        ///  In case “Chillfactor”, this field SHOULD contain the e-mail address that 
        /// should be associated to the Chillfactor account. This is an
        ///  optional field and MAY be left blank.
        /// Value : String
        /// EXAMPLE
        /// <UID>user-id</UID> 
        /// </summary>
		public string Uid { get; set; }

        /// <summary>
        /// This field MUST contain any identifier for the PPIN of the user/subscriber. 
        /// In case “Skype”, this field SHOULD contain the Skype identifier of the user. For all the other cases, this field is optional and MAY be left blank.
        ///  Value : String
        ///  PPIN As the user-friendly name for PPIN, the Skype ID
        /// </summary>
		public string Ppin { get; set; }

        /// <summary>
        ///  This field contain the nickname used by user/subscriber to be displayed in the different services.
        /// This is an optional field and MAY be left blank.
        /// Value : String
        /// Nickname   <= this we aslo be Skype nickname
        /// </summary>
		public string Nickname { get; set; }

		#endregion
		#region IValidatable Members
		/// <summary>
		/// No field is required here, so any user object passes, including one with all properties
		/// null.
		/// </summary>
		public bool Validate()
        {
            return true;
        }

        #endregion

        #region ISerializer Members

        public XElement Serialize(BTADocLinkUser_User typedObject)
        {
            XElement xE = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new System.InvalidOperationException("Validate failed.");
                }
                // A null property still produces its element, but an empty one, so UID, PPIN and
                // Nickname always appear in that order.
                xE = new XElement(TypeName,
                                                new XElement(PropertyUid, typedObject.Uid),
                                                new XElement(PropertyPpin, typedObject.Ppin),
                                                new XElement(PropertyNickname, typedObject.Nickname)
                                         );
            }
            return xE;
        }

        #endregion

        #region ISerializer Members

        public object Serialize(object typedObject)
        {
            // Anything that is not a BTADocLinkUser_User becomes null through the cast, so this
            // returns null rather than throwing.
            return Serialize(typedObject as BTADocLinkUser_User);
        }

        #endregion


        #region ISerializer Members

        public object Deserialize(object serialized)
        {
            throw new System.NotSupportedException();
        }

        public BTADocLinkUser_User Deserialize(XElement serialized)
        {
            throw new System.NotSupportedException();
        }

        #endregion

        #region Constants
        internal const string TypeName = "User";

        internal const string PropertyUid = "UID";
        internal const string PropertyPpin = "PPIN";
        internal const string PropertyNickname = "Nickname";
        #endregion
    }
}
