namespace Bellelin.BTA.Model
{
    using System;
    using System.Xml.Linq;

    using Selberio.Core;

    using Bellelin.Core.Specifications.W3C.XmlSchema;

    /// <summary>
    /// Represents a T_AddSocialReco.
    /// </summary>
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_AddSocialReco : IValidatable, ISerializer<T_AddSocialReco, XElement>
    {
        #region Constants and Fields

        /// <summary>
        /// The TypeName.
        /// </summary>
        internal const string TypeName = "T_AddSocialReco";

        /// <summary>
        /// The To.
        /// </summary>
        internal const string PropertyTo = "To";

        /// <summary>
        /// The Items.
        /// </summary>
        internal const string PropertyItems = "Items";
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the UID list.
        /// </summary>
        public T_FriendUIDs To { get; set; }

        /// <summary>
        /// Gets or sets the Items.
        /// </summary>
        public T_SocialReco_Item Items { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Validate the object. Returns true if ok.
        /// </summary>
        public bool Validate()
        {
            // When To is set, Items is not checked at all; an invalid Items passes as long as To
            // has at least one UID.
            if (this.To != null)
            {
                return this.To.Validate();
            }
            else
            {
                // With no To, Items becomes mandatory and must validate itself.
                return this.Items != null && this.Items.Validate();
            }
        }

        /// <summary>
        /// Serialize the object to XML.
        /// </summary>
        public XElement Serialize(T_AddSocialReco typedObject)
        {
            // LINQ to XML skips null content, so an unset To or Items leaves its element out
            // entirely.
            return new XElement(TypeName,
                typedObject.To != null ? new XElement(PropertyTo, typedObject.To.Serialize(typedObject.To)) : null,
                typedObject.Items != null ? new XElement(PropertyItems, typedObject.Items.Serialize(typedObject.Items)) : null);
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        public T_AddSocialReco Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }
        #endregion
        /// <summary>
        /// Non-generic bridge: a wrong runtime type becomes null through "as" before the typed
        /// overload runs.
        /// </summary>
        public object Serialize(object typedObject) => this.Serialize(typedObject as T_AddSocialReco);
        public object Deserialize(object serialized) => this.Deserialize(serialized as XElement);
    }
}
