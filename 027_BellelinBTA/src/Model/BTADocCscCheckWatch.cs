/*
 * Declares the check-watch document type with element name CheckWatchDoc. It has no properties,
 * and each of its three members, including Validate, throws NotImplementedException when called.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;
using Bellelin.BTA.Services;


namespace Bellelin.BTA.Model
{
    public class BTADocCscCheckWatch : BaseBTADoc<BTADocCscCheckWatch>
    {
        public new const string TypeName = "CheckWatchDoc";

        public override bool Validate()
        {
            throw new NotImplementedException();
        }

        public override XDocument Serialize(BTADocCscCheckWatch typedObject)
        {
            throw new NotImplementedException();
        }

        public override BTADocCscCheckWatch Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}
