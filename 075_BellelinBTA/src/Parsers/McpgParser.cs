/*
 * Reads an MCPG element into a T_MCPG, delegating its MCPs child to the injected T_MCPs parser and
 * copying the MCPG_Name attribute. A null element yields null.
 */
using System;
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class McpgParser : ParserBase<System.Xml.Linq.XElement, Bellelin.BTA.Model.T_MCPG>
	{
		private readonly IParser<XElement, T_MCPs> _McpsParser;
		
		public McpgParser(IParser<XElement, T_MCPs> mcpsParser)
		{
			_McpsParser = mcpsParser ?? throw new ArgumentNullException("mcpsParser");
		}

		protected override Bellelin.BTA.Model.T_MCPG Parse(XElement element)
		{
            Bellelin.BTA.Model.T_MCPG result = null;
			if(element != null)
			{
                result = new Bellelin.BTA.Model.T_MCPG();
				
				foreach(var childElement in element.Elements())
				{
					switch(childElement.Name.ToString())
					{
						case "MCPs":
					{
						// If more than one MCPs child is present, each is parsed and the last one
						// overwrites the earlier results.
						result.Mcps = _McpsParser.Parse(childElement);
							break;
					}
					}
				}
				
				foreach(var attribute in element.Attributes())
				{
					switch(attribute.Name.ToString())
					{
						// Matching uses XName.ToString(), which includes any namespace as
						// "{ns}name", so only attributes without a namespace match.
						case "MCPG_Name":
					{
						result.McpgName = attribute.Value;
							break;
					}
					}
				}
			}
			
			return result;
		}
	}
}
