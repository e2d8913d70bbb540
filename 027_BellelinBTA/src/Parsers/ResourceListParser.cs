/*
 * Turns the children of an element with the given child name into a list of Resource objects
 * through the injected resource parser. The list is in document order, and a null element returns
 * null rather than an empty list.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using System.Collections.Generic;

namespace Bellelin.BTA.Parsers
{	
	public class ResourceListParser : BTAParserBase, IStringFilteringParser<XElement, List<Resource>>
	{
		private IParser<XElement, Resource> _ResourceParser;
		
public ResourceListParser(IParser<XElement, Resource> resourceParser)
{
    _ResourceParser = resourceParser ?? throw new ArgumentNullException(nameof(resourceParser));
}

public List<Resource> Parse(XElement element, string childName)
{
    List<Resource> result = null;
    // The null check is what separates a null result from an empty list; a non-null element with
    // no matching children gives an empty list.
    if (element != null)
    {
        result = new List<Resource>();
        // AddRange enumerates the query at once, so the parser runs here for each match.
        result.AddRange(
                                            from elDest in element.Elements(childName)
                                            select  _ResourceParser.Parse(elDest));
        foreach (XElement el in element.Elements())
        {
            switch (el.Name.ToString())
            {
            }
        }
        foreach (XAttribute attr in element.Attributes())
        {
            switch (attr.Name.ToString())
            {
            }
        }
    }
    return result;
}
	}	
}
