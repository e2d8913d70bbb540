/*
 * Reads registration-exception counters and the next expiry from the direct children of an
 * element. It returns null when the element is null or carries none of the three recognised
 * children.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class RegistrationExceptionsParser : BTAParserBase, IParser<XElement, T_RegistrationExceptions>
    {
        public T_RegistrationExceptions Parse(XElement element)
        {
            T_RegistrationExceptions result = null;
            if (element != null)
            {
                // Tracks whether any known child appeared, so an element with only unrelated
                // children is reported as null rather than as an all-default object.
                bool foundElement = false;
                result = new T_RegistrationExceptions();
                foreach (XElement el in element.Elements())
                {
                    // LocalName ignores namespaces, so a prefixed child still matches.
                    switch (el.Name.LocalName)
                    {
                        case "CurrentRegistrationExceptions":
                            foundElement = true;
                            result.CurrentNumberOfRegistrationExceptions = int.Parse(el.Value);
                            break;
                        case "NextExpiration":
                            foundElement = true;
                            // The value is a tick count.
                            result.ExpiresAt = new System.DateTime(long.Parse(el.Value), System.DateTimeKind.Utc);
                            break;
                        case "MaxRegistrationExceptions":
                            foundElement = true;
                            result.MaxNumberOfRegistrations = int.Parse(el.Value);
                            break;                        
                    }
                }
                // Discards the object built above when no recognised child was seen.
                if (!foundElement)
                {
                    result = null;
                }
            }
            return result;
        }
    }
}
