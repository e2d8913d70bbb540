/*
 * Builds a T_GeoLocate from XML through two explicitly implemented interface methods. One method
 * takes a parent and a child name, finds that child, and hands it to the other. The other method
 * reads the selberio attribute as a bool. A null input at either level gives null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.ModelExtensions;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Parsers
{
    public class GeoLocateParser : Bellelin.BTA.Parsers.BTAParserBase, IStringFilteringParser<XElement, Bellelin.BTA.Model.T_GeoLocate>
    {




        /// <summary>
        /// Because this is an explicit implementation, callers reach it only through the
        /// IFilteringParser interface type.
        /// </summary>
        Bellelin.BTA.Model.T_GeoLocate IFilteringParser<System.Xml.Linq.XElement, Bellelin.BTA.Model.T_GeoLocate, string>.Parse(XElement parent, string elementName)
        {
            Bellelin.BTA.Model.T_GeoLocate tGeoLocate_tmp = null;
            XElement xelement = null;
            if (parent != null)
            {
                // Element returns the first direct child with that name, or null if there is none.
                // A null result makes the inner Parse return null.
                xelement = parent.Element(elementName);

                // The cast is needed because the single-element Parse is also an explicit
                // interface implementation and cannot be called on this directly.
                tGeoLocate_tmp = ((IParser<XElement, T_GeoLocate>)this).Parse(xelement);
            }
            return tGeoLocate_tmp;

        }

        /// <summary>
        /// The "selberio" attribute is required: if it is absent, xAttribute is null and reading
        /// its Value throws.
        /// </summary>
        Bellelin.BTA.Model.T_GeoLocate IParser<System.Xml.Linq.XElement, Bellelin.BTA.Model.T_GeoLocate>.Parse(XElement element)
        {
            Bellelin.BTA.Model.T_GeoLocate tGeoLocate_tmp = null;
            if (element != null)
            {
                tGeoLocate_tmp = new T_GeoLocate();

                #region attribute 
                XAttribute xAttribute = null;
                xAttribute = element.Attribute("selberio");

                // bool.Parse accepts "true" or "false" in any letter case, ignoring surrounding
                // spaces. A value such as "1" throws FormatException.
                tGeoLocate_tmp.IsSelberio = bool.Parse(xAttribute.Value);
                #endregion


            }
            return tGeoLocate_tmp;

        }

    }
}
