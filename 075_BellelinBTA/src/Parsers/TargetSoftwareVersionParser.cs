/*
 * Builds a T_TargetSoftwareVersion by dispatching each child of the element. Download parameters,
 * hash and target go to the four injected parsers, while the two numeric limits and the version
 * text are read directly. Each composite parser receives only its own child element. A null
 * element returns null, unknown children are ignored, and a child that appears twice overwrites
 * the first. The two numeric children treat empty text differently: one returns null and the other
 * throws.
 */
using Bellelin.BTA.Model;
using System;
using System.Globalization;
using System.Xml.Linq;
namespace Bellelin.BTA.Parsers
{
    internal class TargetSoftwareVersionParser : ParserBase<XElement, T_TargetSoftwareVersion>
	{
		private readonly IParser<XElement, T_MulticastDownloadParameters> _MulticastDownloadParametersParser;

		private readonly IParser<XElement, T_UnicastDownloadParameters> _UnicastDownloadParametersParser;

		private readonly IParser<XElement, T_SoftwareHash> _SoftwareHashParser;

		private readonly IParser<XElement, T_SoftwareTarget> _SoftwareTargetParser;

		/// <summary>
		/// Dependencies are null-checked in order, so the exception names the first null argument.
		/// </summary>
		public TargetSoftwareVersionParser(IParser<XElement, T_MulticastDownloadParameters> multicastDownloadParametersParser, IParser<XElement, T_UnicastDownloadParameters> unicastDownloadParametersParser, IParser<XElement, T_SoftwareHash> softwareHashParser, IParser<XElement, T_SoftwareTarget> softwareTargetParser)
		{
			this._MulticastDownloadParametersParser = (multicastDownloadParametersParser ?? throw new ArgumentNullException("multicastDownloadParametersParser"));
			this._UnicastDownloadParametersParser = (unicastDownloadParametersParser ?? throw new ArgumentNullException("unicastDownloadParametersParser"));
			this._SoftwareHashParser = (softwareHashParser ?? throw new ArgumentNullException("softwareHashParser"));
			this._SoftwareTargetParser = (softwareTargetParser ?? throw new ArgumentNullException("softwareTargetParser"));
		}

		protected override T_TargetSoftwareVersion Parse(XElement element)
		{
            T_TargetSoftwareVersion result = null;
            if (element != null)
            {
                result = new T_TargetSoftwareVersion();
                foreach (XElement item in element.Elements())
                {
                    string name = item.Name.ToString();

                    switch (name)
                    {
                        case "MulticastDownloadParameters":
                            result.MulticastDownloadParameters = _MulticastDownloadParametersParser.Parse(item);
                            break;

                        case "UnicastDownloadParameters":
                            result.UnicastDownloadParameters = _UnicastDownloadParametersParser.Parse(item);
                            break;

                        case "MinChunkPercentageSuccessForByteRangeUnicast":
                            // float.Parse with the invariant culture expects a dot as decimal
                            // separator and throws FormatException on empty text. The value passes
                            // through single precision before widening, so "0.1" is stored as
                            // about 0.100000001490116, not exactly 0.1.
                            result.MinimumChunkPercentageSuccessForByteRangeUnicast = (double?)float.Parse(item.Value, CultureInfo.InvariantCulture);
                            break;

                        case "MaxSkipSWInstalls":
                            // Empty text yields null here instead of throwing. Non-empty text
                            // still goes through uint.Parse, so "abc" or "-1" throws.
                            result.MaximumSkipSWInstalls = (!string.IsNullOrEmpty(item.Value)) ? new uint?(uint.Parse(item.Value)) : default;
                            break;

                        case "Hash":
                            result.Hash = _SoftwareHashParser.Parse(item);
                            break;

                        case "Target":
                            result.Target = _SoftwareTargetParser.Parse(item);
                            break;

                        case "Version":
                            result.Version = item.Value;
                            break;
                    }
                }

                foreach (XAttribute passedAttribute in element.Attributes())
                {
                    passedAttribute.Name.ToString();
                }
            }
            return result;
		}
	}
}
