/*
 * Builds the XML entitlement check for one application, identified by its external id. Serialize
 * validates first and throws InvalidOperationException when the id is null. It returns an
 * EntitlementDoc element holding AppExtID inside a BTA root, and a null argument yields a null
 * document.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;
using Bellelin.BTA.Services;

using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class BTADocCheckEntitlement : BaseBTADoc<BTADocCheckEntitlement>
    {
        public new const string TypeName = "EntitlementDoc";

        public const string PropertyAppExternalId = "AppExtID";

        #region Properties

        [DataMember(Name = PropertyAppExternalId)]
        public string AppExternalId { get; set; }

        #endregion Properties

        public override bool Validate()
        {
            // Only null fails; an empty string passes and is written as an empty AppExtID element.
            return AppExternalId != null;
        }

        public override XDocument Serialize(BTADocCheckEntitlement typedObject)
        {
            XDocument result = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                result = new XDocument(new XElement(BaseBTADoc<BTADocCheckEntitlement>.TypeName,
                    new XElement(TypeName,
                        new XElement(PropertyAppExternalId, typedObject.AppExternalId))));
            }

            return result;
        }

        public override BTADocCheckEntitlement Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}
