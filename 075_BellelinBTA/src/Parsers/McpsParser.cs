/*
 * Builds a T_MCPs from the MCP children of an element, each parsed by the injected MCP parser, and
 * is itself invoked by McpgParser for an MCPG's MCPs child.
 */
using System;
using Bellelin.BTA.Model;
using System.Xml.Linq;
using System.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class McpsParser : ParserBase<System.Xml.Linq.XElement, Bellelin.BTA.Model.T_MCPs>
	{
		private readonly IParser<XElement, T_MCP> _McpParser;
		
		public McpsParser(IParser<XElement, T_MCP> mcpParser)
		{
			_McpParser = mcpParser ?? throw new ArgumentNullException("mcpParser");
		}

		protected override Bellelin.BTA.Model.T_MCPs Parse(XElement element)
		{
            Bellelin.BTA.Model.T_MCPs result = null;
			if(element != null)
			{
                // Children named "MCP" are selected by exact name; ToList parses them all at once,
                // so one bad bitrate aborts the entire list.
                result = new Bellelin.BTA.Model.T_MCPs(
element.Elements("MCP").Select(e =>
_McpParser.Parse(e)).ToList()
				);
				
				foreach(var childElement in element.Elements())
				{
					switch(childElement.Name.ToString())
					{
						case "MCP":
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
