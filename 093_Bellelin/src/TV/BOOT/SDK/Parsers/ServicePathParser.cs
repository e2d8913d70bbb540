/*
 * Builds a ServicePath from one element, taking Path from its text and Id from its id attribute;
 * null input gives null.
 */
using ENode = System.Xml.Linq.XElement;
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TVBoot.SDK.Parsers;

namespace Bellelin.TV.BOOT.SDK.Parsers
{
    internal class ServicePathParser : ParserBase<ENode, ServicePath>
    {
        protected override ServicePath Parse(ENode element)
        {
            ServicePath res = null;
            if (element != null)
            {
                res = new ServicePath { Path = element.Value };
                foreach (System.Xml.Linq.XAttribute xAttribute in element.Attributes())
                {
                    // Only an attribute named exactly "id" is read; for example <path
                    // id="x">/a</path> gives Id "x" and Path "/a".
                    switch (xAttribute.Name.ToString())
                    {
                        case ServicePath.PropertyId:
                            res.Id = xAttribute.Value;
                            break;
                    }
                }
            }
            return res;
        }
    }
}
