/*
 * Builds the XML request body for an item activation. Serialize returns null for a null argument
 * and throws InvalidOperationException when that argument's Validate fails, which happens only
 * when AppExtID is null. Otherwise it nests an AppExtID element inside an element named by this
 * class's TypeName, inside a root named by the base class's TypeName.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTADocActivate : BaseBTADoc<BTADocActivate>
    {
        public const string TypeName = "ItemActivation";
        /// <summary>
        /// Declared with new so that it hides the same-named member inherited from the base
        /// document class.
        /// </summary>
        public new const string PropertyAppExtID = "AppExtID";

        [DataMember(Name = PropertyAppExtID)]
        public string AppExtID { get; set; }
        
        public override bool Validate()
        {
            return AppExtID != null;
        }

        public override XDocument Serialize(BTADocActivate typedObject)
        {
            XDocument xdoc = null;

            if (typedObject != null)
            {
                // validate object to serialize
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // Shape produced: a root named by the base TypeName, containing ItemActivation,
                // containing AppExtID with the value as text.
                xdoc = new XDocument(
                    new XElement(BaseBTADoc<BTADocActivate>.TypeName,
                        new XElement(TypeName,
                            new XElement(PropertyAppExtID, typedObject.AppExtID))));

            }
            return xdoc;
        }

        public override BTADocActivate Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}
