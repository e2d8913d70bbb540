using Bellelin.BTA.Model;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	/// <summary>
	/// Builds a T_SoftwareTarget from its Scope and ID children. Other children are ignored.
	/// </summary>
	internal class SoftwareTargetParser : ParserBase<XElement, T_SoftwareTarget>
	{
		protected override T_SoftwareTarget Parse(XElement element)
		{
            T_SoftwareTarget t_SoftwareTarget = null;
            if (element != null)
            {
                t_SoftwareTarget = new T_SoftwareTarget();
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
                                // ID is kept as raw text. An empty element gives an empty string.
                                t_SoftwareTarget.Id = current.Value;
                            }
                        }
                        else
                        {
                            // First throws when Scope matches no T_SoftwareTargetScope value. The
                            // comparison is exact and case-sensitive.
                            t_SoftwareTarget.Scope = T_SoftwareTargetScope.Values.First((T_SoftwareTargetScope v) => v.Value == current.Value);
                        }
                    }
                }
                // Attributes are read but none are stored.
                foreach (XAttribute attribute in element.Attributes())
                {
                    string text = attribute.Name.ToString();
                }
            }
            return t_SoftwareTarget;
		}
	}
}
