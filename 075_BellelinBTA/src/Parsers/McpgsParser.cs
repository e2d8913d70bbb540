/*
 * Builds a T_MCPGs from the MCPG children of an element, parsing each with the injected MCPG
 * parser; with McpgParser, McpsParser and McpParser it forms the chain MCPGs, MCPG, MCPs, MCP.
 */
using System;
using Bellelin.BTA.Model;
using System.Xml.Linq;
using System.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class McpgsParser : ParserBase<System.Xml.Linq.XElement, Bellelin.BTA.Model.T_MCPGs>
	{
		private readonly IParser<XElement, T_MCPG> _McpgParser;
		
		public McpgsParser(IParser<XElement, T_MCPG> mcpgParser)
		{
			_McpgParser = mcpgParser ?? throw new ArgumentNullException("mcpgParser");
		}

		protected override Bellelin.BTA.Model.T_MCPGs Parse(XElement element)
		{
            Bellelin.BTA.Model.T_MCPGs result = null;
			if(element != null)
			{
                // The list is materialized with ToList before construction, so an element with no
                // MCPG children gives an empty list, not null.
                result = new Bellelin.BTA.Model.T_MCPGs(
element.Elements("MCPG").Select(e =>
_McpgParser.Parse(e)).ToList()
				);
				
				foreach(var childElement in element.Elements())
				{
					switch(childElement.Name.ToString())
					{
						case "MCPG":
					{
							break;
					}
					}
				}
				
				foreach(var attribute in element.Attributes())
				{
					switch(attribute.Name.ToString())
					{
					}
				}
			}
			
			return result;
		}
	}
}
