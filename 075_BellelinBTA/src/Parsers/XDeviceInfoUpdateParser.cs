/*
 * Fills a T_XDeviceInfoUpdate from the direct children of a device-info element. Text fields are
 * copied, Metrics is delegated to the injected DeviceMetrics parser, and OS is mapped to an entry
 * of T_XDeviceOS.Values. Unlike most of the parsers alongside it, it matches children by local
 * name.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// XDeviceInfoUpdate Class
    /// </summary>
    internal class XDeviceInfoUpdateParser : ParserBase<XElement, T_XDeviceInfoUpdate>
    {
        #region Variables
        /// <summary>
        /// Parses the Metrics child. The constructor throws ArgumentNullException if it is missing.
        /// </summary>
        private readonly IParser<XElement, DeviceMetrics> _DeviceMetricsParser;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="XDeviceInfoUpdateParser" /> class.
        /// </summary>
        /// <param name="deviceMetricsParser">
        /// The device metrics parser.
        /// </param>
        /// <exception cref="System.ArgumentNullException"></exception>
        public XDeviceInfoUpdateParser(IParser<XElement, DeviceMetrics> deviceMetricsParser)
        {
            _DeviceMetricsParser = deviceMetricsParser ?? throw new ArgumentNullException(nameof(deviceMetricsParser));
        }
        #endregion

        #region ParserBase Implementation
        /// <summary>
        /// Parses the specified element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns></returns>
        protected override T_XDeviceInfoUpdate Parse(XElement element)
        {
            T_XDeviceInfoUpdate instance = null;

            if (element != null)
            {
                instance = new T_XDeviceInfoUpdate();

                foreach (var el in element.Elements())
                {
                    // LocalName drops any namespace, so both a namespaced Model and a plain Model
                    // are matched. Name.ToString() would give "{uri}Model" for the namespaced form
                    // and miss it.
                    var elementName = el.Name.LocalName;

                    switch (elementName)
                    {
						
                        case "FriendlyName":
                            
							instance.FriendlyName = el.Value;
                            break;
						
                        case "Manufacturer":
                            
							instance.Manufacturer = el.Value;
                            break;
						
                        case "Metrics":
                            
							// The whole Metrics element is passed on, not just its text, because
							// it is the only nested structure here.
							instance.Metrics = _DeviceMetricsParser.Parse(el);
                            break;
						
                        case "Model":
                            
							instance.Model = el.Value;
                            break;
						
                        case "ModelVersion":
                            
							instance.ModelVersion = el.Value;
                            break;
						
                        case "OS":
                            
							// The OS text must equal a T_XDeviceOS value. Otherwise First throws
							// InvalidOperationException and no update is returned.
							instance.OS = T_XDeviceOS.Values.First(v => v.Value == el.Value);
                            break;
						
                        case "SDKVersion":
                            
							instance.SDKVersion = el.Value;
                            break;
						
                        default:
                            
							break;
                    } 
                }

                foreach (var xAttribute in element.Attributes())
                {
                    var attName = xAttribute.Name.ToString();

                }
            }

            // This is null only for a null element.
            return instance;
        }
        #endregion
    }
}
