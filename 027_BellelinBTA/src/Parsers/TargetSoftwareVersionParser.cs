/*
 * Assembles a T_TargetSoftwareVersion from an XElement. The multicast and unicast download
 * parameters, the hash and the target are each handed to an injected child parser, while the chunk
 * percentage, the skip count and Version are read directly from text. Children may come in any
 * order, since each is dispatched by name alone. A null element gives null, unknown children are
 * ignored, and a repeated child overwrites the earlier value.
 */
using Bellelin.BTA.Model;
using System;
using System.Globalization;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class TargetSoftwareVersionParser : BTAParserBase, IParser<XElement, T_TargetSoftwareVersion>
    {
        private IParser<XElement, T_MulticastDownloadParameters> _MulticastDownloadParametersParser;
        private IParser<XElement, T_UnicastDownloadParameters> _UnicastDownloadParametersParser;
        private IParser<XElement, T_SoftwareHash> _SoftwareHashParser;
        private IParser<XElement, T_SoftwareTarget> _SoftwareTargetParser;

        public TargetSoftwareVersionParser(IParser<XElement, T_MulticastDownloadParameters> multicastDownloadParametersParser, IParser<XElement, T_UnicastDownloadParameters> unicastDownloadParametersParser, IParser<XElement, T_SoftwareHash> softwareHashParser, IParser<XElement, T_SoftwareTarget> softwareTargetParser)
        {
            // The four guards make a missing child parser fail at construction with the
            // parameter's name.
            _MulticastDownloadParametersParser = multicastDownloadParametersParser ?? throw new ArgumentNullException(nameof(multicastDownloadParametersParser));

            _UnicastDownloadParametersParser = unicastDownloadParametersParser ?? throw new ArgumentNullException(nameof(unicastDownloadParametersParser));

            _SoftwareHashParser = softwareHashParser ?? throw new ArgumentNullException(nameof(softwareHashParser));

            _SoftwareTargetParser = softwareTargetParser ?? throw new ArgumentNullException(nameof(softwareTargetParser));

        }

        public T_TargetSoftwareVersion Parse(XElement element)
        {
            T_TargetSoftwareVersion entity = null;
            
            if (element != null) 
            {
                entity = new T_TargetSoftwareVersion();
                
                foreach(XElement subElement in element.Elements())
                {
                    string subElementName = subElement.Name.ToString();
                    
					switch(subElementName)
					{
                        case "MulticastDownloadParameters":
						    entity.MulticastDownloadParameters = _MulticastDownloadParametersParser.Parse(subElement);
						    break;
						case "UnicastDownloadParameters":
						    entity.UnicastDownloadParameters = _UnicastDownloadParametersParser.Parse(subElement);
						    break;
						case "MinChunkPercentageSuccessForByteRangeUnicast":
						    // InvariantCulture fixes the decimal point as '.', so "97.5" gives
						    // 97.5 on every machine. Under the current culture, some locales would
						    // read it differently or throw.
						    entity.MinimumChunkPercentageSuccessForByteRangeUnicast = float.Parse(subElement.Value, CultureInfo.InvariantCulture);
						    break;
						case "MaxSkipSWInstalls":
						    // An empty element such as <MaxSkipSWInstalls/> yields null, while "2"
						    // yields 2. Non-empty text that is not an unsigned integer still
						    // throws.
						    entity.MaximumSkipSWInstalls = !string.IsNullOrEmpty(subElement.Value) ? (uint?)uint.Parse(subElement.Value) : null;
						    break;
						case "Hash":
						    entity.Hash = _SoftwareHashParser.Parse(subElement);
						    break;
						case "Target":
						    entity.Target = _SoftwareTargetParser.Parse(subElement);
						    break;
						case "Version":
						    // Version stays as text here, separate from the multicast
						    // SoftwareVersion field.
						    entity.Version = subElement.Value;
						    break;

					}
                }
                
                foreach(XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();
                    
                    switch(attributeName)
                    {
					}
                }
            }

            return entity;
        }
    }
}
