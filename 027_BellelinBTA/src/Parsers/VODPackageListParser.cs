/*
 * Collects the integer content of each direct "VODPackage" child into a VodPackageList in document
 * order. Other children and attributes are ignored, and a null element gives null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class VODPackageListParser : BTAParserBase, IParser<XElement, VodPackageList>
    {
        #region Constructors

        #endregion


        #region Interface implementations

        public VodPackageList Parse(XElement element)
        {
            VodPackageList result = null;
            if (element != null)
            {
                result = new VodPackageList();
                // Each value goes through Int32.Parse, so children "5" and "9" give the list 5, 9,
                // while one empty "<VODPackage/>" throws and the caller receives no list.
                result.AddRange(
                    element.Elements("VODPackage").Select(e => Int32.Parse(e.Value))
                    );
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "VODPackage":
                            break;
                        default:
                            break;
                    }
                }
                foreach (XAttribute a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        default:
                            break;
                    }
                }
            }
            return result;
        }
        #endregion
    }
}
