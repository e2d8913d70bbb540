/*
 * Builds the token request document: a partner id plus up to 100 character key-value entries, each
 * wrapped in its own charKeyVal element. Validate enforces the partner id, the count limit and
 * each entry's own checks. Serialize refuses to build when validation fails.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTADocGetToken : BaseBTADoc<BTADocGetToken>
    {
        internal const string TypeName = "GetTokenDoc";

        internal const string PropertyBEPPartnerID = "BEPPartnerID";
        internal const string PropertyCharKeyVal = "charKeyVal";

        public string BEPPartnerId { get; set; }
        public List<T_CharKeyVal> CharKeyVals { get; set; }

        public override bool Validate()
        {
            if (this.BEPPartnerId == null)
            {
                return false;
            }
            // More than 100 entries fails, and a null list counts as none.
            if ((this.CharKeyVals != null) && (this.CharKeyVals.Count > 100))
            {
                return false;
            }
            // Every entry must pass its own Validate; when there is no list, the ?? falls back to
            // true.
            return (this.CharKeyVals?.All(x => x.Validate()) ?? true);
        }

        public override XDocument Serialize(BTADocGetToken typedObject)
        {
            XDocument result = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }
                // Each entry's serialized content is placed inside its own charKeyVal element, in
                // list order. A null list adds nothing after the partner id.
                result = new XDocument(new XElement(BaseBTADoc<BTADocGetToken>.TypeName,
                    new XElement(BTADocGetToken.TypeName,
                        new XElement(BTADocGetToken.PropertyBEPPartnerID, typedObject.BEPPartnerId),
                        typedObject.CharKeyVals?.Select(x => new XElement(BTADocGetToken.PropertyCharKeyVal, x.Serialize(x))))));
            }
            return result;
        }

        public override BTADocGetToken Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}
