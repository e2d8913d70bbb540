/*
 * Reads one MCP element into a T_MCP: the integer bitrate child element and the MCP_Name
 * attribute; a null element yields null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class McpParser : ParserBase<System.Xml.Linq.XElement, Bellelin.BTA.Model.T_MCP>
	{
		protected override Bellelin.BTA.Model.T_MCP Parse(XElement element)
		{
            Bellelin.BTA.Model.T_MCP result = null;
			if(element != null)
			{
                result = new Bellelin.BTA.Model.T_MCP();
				
				foreach(var childElement in element.Elements())
				{
					switch(childElement.Name.ToString())
					{
						case "bitrate":
					{
						// int.Parse throws on text such as "4.5" or a value beyond Int32 range,
						// and the exception propagates through any parent parser calling this one.
						result.Bitrate = int.Parse(childElement.Value);
							break;
					}
					}
				}
				
				foreach(var attribute in element.Attributes())
				{
					switch(attribute.Name.ToString())
					{
						case "MCP_Name":
					{
						result.McpName = attribute.Value;
							break;
					}
					}
				}
			}
			
			return result;
		}
	}
}
