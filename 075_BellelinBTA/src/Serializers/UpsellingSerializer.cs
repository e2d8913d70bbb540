/*
 * Writes a T_Upselling as a T_Upselling element with a lowercase UpsellingPossible flag and, when
 * packages are present, an UpsellablePackages list of USOC children. Reading is delegated to the
 * upselling parser.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;

namespace Bellelin.BTA.Serializers
{
    internal class UpsellingSerializer : BaseSerializer<T_Upselling, XElement>
    {
        public static readonly ISerializer<T_Upselling, XElement> Instance = new UpsellingSerializer();

        private readonly IParser<XElement, T_Upselling> _UpsellingParser = ParserFactory.UpsellingParser;

        private UpsellingSerializer() { }

        protected override T_Upselling Deserialize(XElement serialized)
        {
            return _UpsellingParser.Parse(serialized);
        }

        protected override XElement Serialize(T_Upselling instance)
        {
            if (instance == null)
            {
                return null;
            }
            XElement res = new XElement("T_Upselling",
                new XElement("UpsellingPossible", instance.IsUpsellingPossible.ToString().ToLower())
            );
            // A null package list leaves out the UpsellablePackages element entirely, while an
            // empty one writes it with no children.
            if (instance.UpsellablePackages != null)
            {
                var packs = instance.UpsellablePackages;
                // The limit is checked before anything is added, so six packages throw with no
                // partial output, while exactly five are written.
                if (packs.Count > 5)
                {
                    throw new InvalidOperationException("Only 5 upsellable packages are allowed.");
                }
                XElement upsellablePacks = new XElement("UpsellablePackages");
                foreach (string pack in packs)
                {
                    upsellablePacks.Add(new XElement("USOC", pack));
                }
                res.Add(upsellablePacks);
            }
            return res;
        }
    }
}
