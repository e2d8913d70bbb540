using System;
using System.Linq;
using ENode = System.Xml.Linq.XElement;
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TVBoot.SDK.Parsers;

namespace Bellelin.TV.BOOT.SDK.Parsers
{
    internal class ServicePathListParser : ParserBase<ENode, ServicePathList>
    {
        private readonly IParser<ENode, ServicePath> _ServicePathParser;

        public ServicePathListParser(IParser<ENode, ServicePath> servicePathParser)
        {
            _ServicePathParser = servicePathParser ?? throw new ArgumentNullException(nameof(servicePathParser));
        }

        /// <summary>
        /// A null element gives null. Any other element gives a list, which is empty when there are
        /// no "path" children.
        /// </summary>
        protected override ServicePathList Parse(ENode element)
        {
            ServicePathList res = null;
            if (element != null)
            {
                res = new ServicePathList();
                // Each "path" child becomes one entry, in document order. If the item parser
                // returns null for an element, that null is added to the list.
                res.AddRange(element.Elements("path").Select(e => _ServicePathParser.Parse(e)));
                // Direct children are enumerated, but no names are handled yet.
                foreach (ENode eElem in element.Elements())
                {
                    switch (eElem.Name.ToString())
                    {
                        // if we want to start using the items directly contained by this section in future you can insert cases here to process them
                    }
                }
                foreach (System.Xml.Linq.XAttribute xAttribute in element.Attributes())
                {
                    switch (xAttribute.Name.ToString())
                    {
                        // if we want to start using the attributes of personalsettings you can insert code here to process them
                    }
                }

            }
            return res;
        }

    }
}
