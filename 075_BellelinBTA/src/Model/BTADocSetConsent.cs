/*
 * Builds the outgoing consent request document; Deserialize always throws. Validate needs a
 * non-null Consent whose own Validate passes, and Serialize runs that check first, then nests the
 * consent's own serialized content inside a Consent element under the shared body root. A null
 * argument to Serialize yields null rather than a document.
 */
using Selberio.Core;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTADocSetConsent : BaseBTADoc<BTADocSetConsent>
    {
        internal const string TypeName = "Consent";

        #region Public Properties
        public T_SetConsent Consent { get; set; }
        #endregion

        #region Public Method Implementations
        public override bool Validate()
        {
            // A missing consent fails here so that Serialize never calls into a null Consent.
            if(this.Consent == null)
            {
                return false;
            }
            // The result of the nested check decides validity outright.
            return this.Consent.Validate();
        }

        public override XDocument Serialize(BTADocSetConsent typedObject)
        {
            XDocument xdocument = null;
            if (typedObject != null)
            {
                // following block will take care for validation. it will throw exception
                if (!typedObject.Validate())
                {
                    throw new System.InvalidOperationException("Validate failed.");
                }
                xdocument
                    // constructing structure : <BTRMBody><Consent></Consent></BTRMBody>
                    = new XDocument(new XElement(BaseBTADoc<BTADocSetConsent>.TypeName, new XElement(TypeName, typedObject.Consent.Serialize(typedObject.Consent))));
            }
            return xdocument;
        }
        public override BTADocSetConsent Deserialize(XDocument xdocument)
        {
            throw new System.NotSupportedException();
        }
        #endregion
    }
}
