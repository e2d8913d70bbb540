/*
 * Maps an element to a T_SoftwareTarget: Id is taken as text from the ID child, and Scope is
 * looked up among the known T_SoftwareTargetScope values. A null element gives null, and other
 * children are skipped.
 */
using Bellelin.BTA.Model;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class SoftwareTargetParser : ParserBase<XElement, T_SoftwareTarget>
	{
		protected override T_SoftwareTarget Parse(XElement element)
		{
            T_SoftwareTarget result = null;
            if (element != null)
            {
                result = new T_SoftwareTarget();
                using (IEnumerator<XElement> enumerator = element.Elements().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        XElement current = enumerator.Current;
                        string name = current.Name.ToString();

                        if (name != "Scope")
                        {
                            if (name == "ID")
                            {
                                // The element name must be ID in upper case; a child named Id or
                                // id does not match.
                                result.Id = current.Value;
                            }
                        }
                        else
                        {
                            // First needs an exact, case-sensitive match and throws
                            // InvalidOperationException otherwise, so Scope text outside the known
                            // values aborts the parse.
                            result.Scope = T_SoftwareTargetScope.Values.First((T_SoftwareTargetScope v) => v.Value == current.Value);
                        }
                    }
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();
                }
            }
            return result;
		}
	}
}
