namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;

    using Selberio.Core;

    using Bellelin.Core.Specifications.W3C.XmlSchema;


    /// <summary>
    /// A list of UID strings that serializes to a "To" element with one "UID" child per entry.
    /// </summary>
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_FriendUIDs : List<string>, IValidatable, ISerializer<T_FriendUIDs, XElement>
    {
        #region Constants and Fields

        /// <summary>
        /// The TypeName.
        /// </summary>
        internal const string TypeName = "To";

        /// <summary>
        /// The uid.
        /// </summary>
        internal const string PropertyUid = "UID";

        #endregion

        #region Public Methods

        /// <summary>
        /// Validate the object. Returns true if ok.
        /// </summary>
        public bool Validate()
        {
            // An empty list is invalid; duplicates and null entries are not checked.
            return this.Count > 0;
        }

        /// <summary>
        /// Serialize the object to XML.
        /// </summary>
        public XElement Serialize(T_FriendUIDs typedObject)
        {
            // Returns null rather than throwing for a null or empty list, unlike the document
            // classes.
            if (typedObject == null || !typedObject.Validate()) { return null; }

            var uidList = new XElement(TypeName);

            // Iterates typedObject, the list that was validated above.
            foreach (var uid in typedObject)
            {
                var uidElement = new XElement(PropertyUid, uid);
                uidList.Add(uidElement);
            }

            return uidList;
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        public T_FriendUIDs Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        #endregion

        /// <summary>
        /// Non-generic bridge; a mismatched type arrives as null and yields null.
        /// </summary>
        public object Serialize(object typedObject) => this.Serialize(typedObject as T_FriendUIDs);
        public object Deserialize(object serialized) => this.Deserialize(serialized as XElement);
    }


}
