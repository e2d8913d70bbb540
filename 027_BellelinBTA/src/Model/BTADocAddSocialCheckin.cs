/*
 * Builds the XML request document for adding check-ins. Serialize validates the document first,
 * then asks the check-in list to serialize itself. The result is wrapped in an element named
 * "AddSocialCheckinDoc", which in turn sits under a root named by the base class's TypeName.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class BTADocAddSocialCheckin : BaseBTADoc<BTADocAddSocialCheckin>
    {
        public const string TypeName = "AddSocialCheckinDoc";

        public const string PropertyCheckins = "Checkins";

        [DataMember(Name = PropertyCheckins)]
        public T_Checkins Checkins { get; set; }

        public override bool Validate()
        {
            // A null Checkins makes the null-conditional call yield null, which is not equal to
            // true, so validation fails rather than throwing.
            return Checkins?.Validate() == true;
        }

        public override XDocument Serialize(BTADocAddSocialCheckin typedObject)
        {
            XDocument doc = null;
            // A null argument is not an error: the method returns a null document.
            if (typedObject != null)
            {
                if (!typedObject.Validate()) throw new InvalidOperationException("Validate failed.");
                // The base TypeName is qualified explicitly because the unqualified TypeName here
                // resolves to this class's own constant.
                doc = new XDocument(new XElement(BaseBTADoc<BTADocAddSocialCheckin>.TypeName, 
                                                 new XElement(TypeName, typedObject.Checkins.Serialize(typedObject.Checkins))));
            }
            return doc;
        }

        public override BTADocAddSocialCheckin Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}
