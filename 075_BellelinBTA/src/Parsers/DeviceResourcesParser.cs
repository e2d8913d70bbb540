/*
 * Turns a DeviceResources element into a T_DeviceResources holding one parsed entry per
 * DeviceResource child, in document order. Each entry is built by the injected item parser. A null
 * element yields null. An element with no matching children yields a collection built from an
 * empty list.
 */
namespace Bellelin.BTA.Parsers
{
    using Model;
    using System;
    using System.Linq;
    using System.Xml.Linq;

    #region Input format
    /*
     *<ns0:DeviceResources count="2">
      <ns0:DeviceResource>
        <ns0:DeviceRef>
          <ns0:DeviceID>105002600340</ns0:DeviceID>
        </ns0:DeviceRef>
        <ns0:STBProfile>
          <ns0:DisplayName>STB Type Default</ns0:DisplayName>
        </ns0:STBProfile>
      </ns0:DeviceResource>
      <ns0:DeviceResource>
        <ns0:DeviceRef>
          <ns0:DeviceID>1050024005c3</ns0:DeviceID>
        </ns0:DeviceRef>
        <ns0:STBProfile>
          <ns0:DisplayName>STB Type Default</ns0:DisplayName>
        </ns0:STBProfile>
      </ns0:DeviceResource>
    </ns0:DeviceResources> 
    */
    #endregion
    internal class DeviceResourcesParser : ParserBase<XElement, T_DeviceResources>
    {
        #region Fields
        /// <summary>
        /// Item parser called once for each DeviceResource child.
        /// </summary>
        private readonly IParser<XElement, T_DeviceResource> _DeviceResourceParser;
        #endregion
        #region Public Constructors
        public DeviceResourcesParser(IParser<XElement, T_DeviceResource> deviceResourceParser)
        {
            _DeviceResourceParser = deviceResourceParser ?? throw new ArgumentNullException(nameof(deviceResourceParser));
        }
        #endregion
        #region Protected Methods
        protected override T_DeviceResources Parse(XElement element)
        {
            T_DeviceResources output = null;

            if (element != null)
            {
                // The string name becomes a namespace-less XName, so only un-namespaced
                // DeviceResource children are selected. ToList runs the item parser for all of
                // them immediately, so an exception from any entry surfaces here.
                output = new T_DeviceResources(element.Elements("DeviceResource").Select(e => _DeviceResourceParser.Parse(e)).ToList());

                foreach (var elem in element.Elements())
                {
                    switch (elem.Name.ToString())
                    {
                        case "DeviceResource":
                            break;
                        default:
                            break;
                    }
                }

                // Process Attributes
                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        default:
                            break;
                    }
                }
            }
            return output;
        }
        #endregion
    }
}
