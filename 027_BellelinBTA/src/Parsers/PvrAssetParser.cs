/*
 * Builds a T_PvrAsset from an XML element. The MTP child goes to the injected MTP parser, the
 * other text children are copied or converted, and the id attribute becomes an int. A null element
 * gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class PvrAssetParser : BTAParserBase, IParser<XElement, T_PvrAsset>
    {
        public PvrAssetParser(IParser<XElement, MTP> mtpParser)
        {
            this._MTPParser = mtpParser ?? throw new ArgumentNullException(nameof(mtpParser));
        }

        private IParser<XElement, MTP> _MTPParser;

        public T_PvrAsset Parse(XElement element)
        {
            T_PvrAsset ret = null;

            if (element != null)
            {
                ret = new T_PvrAsset();
                foreach (var el in element.Elements())
                    switch (el.Name.ToString())
                    {
                        case "MTP":
                            ret.MTP = _MTPParser.Parse(el);
                            break;

                        case "AssetName":
                            ret.AssetName = el.Value;
                            break;

                        case "Status":
                            // Status is looked up by exact name among T_RecordingStatus.Values, so
                            // an unknown or misspelt name gives the default value instead of an
                            // error.
                            ret.Status = T_RecordingStatus.Values.FirstOrDefault(v => v.Name == el.Value);
                            break;

                        case "StatusDetails":
                            ret.StatusDetails = el.Value;
                            break;

                        case "AssetStartDelta":
                            // long.Parse throws on empty or non-numeric text, which aborts parsing
                            // of the whole asset; for example "-30" becomes -30.
                            ret.AssetStartDelta = long.Parse(el.Value);
                            break;
                    }

                foreach(var at in element.Attributes())
                    switch (at.Name.ToString())
                    {
                        case "id":
                            // int.Parse likewise throws if the id text is not a whole number
                            // within the int range.
                            ret.Id = int.Parse(at.Value);
                            break;
                    }
            }

            return ret;
        }
    }
}
