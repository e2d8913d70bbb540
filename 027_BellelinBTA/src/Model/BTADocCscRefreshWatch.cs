/*
 * Builds the XML request that refreshes a watch session identified by a unique id. Serialize
 * validates and throws InvalidOperationException when the id is null. It returns a BTA root
 * holding a CscRefreshWatchDoc element with a single CSCUniqueID child.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;
using Bellelin.BTA.Services;

using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class BTADocCscRefreshWatch : BaseBTADoc<BTADocCscRefreshWatch>
    {
        public new const string TypeName = "CscRefreshWatchDoc";

        /// <summary>
        /// The start-watch document uses the same element name for its id.
        /// </summary>
        public const string PropertyUniqueId = "CSCUniqueID";

        #region Properties

        [DataMember(Name = PropertyUniqueId)]
        public string UniqueId { get; set; }

        #endregion Properties

        public override bool Validate()
        {
            // Only null is rejected; an empty id passes and serializes as an empty element.
            return UniqueId != null;
        }

        public override XDocument Serialize(BTADocCscRefreshWatch typedObject)
        {
            XDocument result = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                result = new XDocument(new XElement(BaseBTADoc<BTADocCscRefreshWatch>.TypeName,
                    new XElement(TypeName,
                        new XElement(PropertyUniqueId, typedObject.UniqueId))));
            }

            return result;
        }

        public override BTADocCscRefreshWatch Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}
