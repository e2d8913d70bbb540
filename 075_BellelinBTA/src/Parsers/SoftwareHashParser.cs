/*
 * Reads a T_SoftwareHash from an element. Type is resolved against the known T_SoftwareHashType
 * values, Digest is kept as text, and SoftwareSizeInBytes is parsed as an unsigned 32-bit number.
 * The children are walked with an explicit enumerator that the using block disposes. A null
 * element gives null.
 */
using System;
using System.Linq;
using Bellelin.BTA.Model;
using System.Xml.Linq;
using System.Collections.Generic;

namespace Bellelin.BTA.Parsers
{
    internal class SoftwareHashParser : ParserBase<XElement, T_SoftwareHash>
    {
        protected override T_SoftwareHash Parse(XElement element)
        {
            T_SoftwareHash result = null;
            if (element is object)
            {
                result = new T_SoftwareHash();
                using (IEnumerator<XElement> enumerator = element.Elements().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        XElement current = enumerator.Current;
                        string name = current.Name.ToString();
                        if (name != "Type")
                        {
                            if (name != "Digest")
                            {
                                if (name == "SoftwareSizeInBytes")
                                {
                                    // uint.Parse uses the current culture and throws on empty
                                    // text, on a negative value such as -1 (OverflowException) and
                                    // on anything above 4294967295.
                                    result.SoftwareSizeInBytes = uint.Parse(current.Value);
                                }
                            }
                            else
                            {
                                result.Digest = current.Value;
                            }
                        }
                        else
                        {
                            // First throws InvalidOperationException when no known value matches
                            // the text exactly, so an unknown hash type fails the parse instead of
                            // leaving Type unset.
                            result.Type = T_SoftwareHashType.Values.First<T_SoftwareHashType>((T_SoftwareHashType v) => v.Value == current.Value);
                        }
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
