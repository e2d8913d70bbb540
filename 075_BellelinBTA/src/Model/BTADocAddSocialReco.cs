namespace Bellelin.BTA.Model
{
    using System;
    using System.Xml.Linq;

    using Selberio.Core;

    using Bellelin.Core.Specifications.W3C.XmlSchema;

    /// <summary>
    /// Represents an AddSocialRecoDoc.
    /// </summary>
    public class BTADocAddSocialReco : BaseBTADoc<BTADocAddSocialReco>
    {
        #region Constants and Fields

        /// <summary>
        /// The TypeName.
        /// </summary>
        internal const string TypeName = "AddSocialRecoDoc";

        /// <summary>
        /// The SocialReco.
        /// </summary>
        internal const string PropertySocialReco = "SocialReco";

        #endregion
        #region Public Properties

        /// <summary>
        /// Gets or sets SocialReco.
        /// </summary>   
        public T_AddSocialReco SocialReco { get; set; }
        #endregion

        #region Public Methods

        /// <summary>
        /// Validate the object. Returns true if ok.
        /// </summary>
        public override bool Validate()
        {
            // Throws NullReferenceException when SocialReco is unset, so callers must assign it
            // before validating or serializing.
            return this.SocialReco.Validate();
        }

        /// <summary>
        /// Serialize. Returns null if doc is null.
        /// </summary>
        public override XDocument Serialize(BTADocAddSocialReco typedObject)
        {
            // Stays null when typedObject is null, so a null input yields a null document, not an
            // exception.
            XDocument document = null;
            if (typedObject != null)
            {
                // Validation runs before any XML is built, so an invalid object never produces a
                // partial document.
                if (!typedObject.Validate()) { throw new InvalidOperationException("Validate failed."); }

                // Nesting is base root, then AddSocialRecoDoc, then the T_AddSocialReco element
                // returned by SocialReco.Serialize.
                document = new XDocument(
                    new XElement(BaseBTADoc<BTADocAddSocialReco>.TypeName,
                        new XElement(TypeName,
                            typedObject.SocialReco.Serialize(typedObject.SocialReco)
                        )));
            }

            return document;
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        public override BTADocAddSocialReco Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
