/*
 * Builds a T_FacebookIDUser from an XML element by copying the text of known children into
 * matching properties, and maps the gender text to an entry of T_FacebookGender.Values by name.
 * Returns null for a null element; unrecognised children are ignored.
 */
using Bellelin.BTA.Model;
using System.Linq;
using System.Xml.Linq;


namespace Bellelin.BTA.Parsers
{
    public class FacebookIDUserParser : BTAParserBase, IParser<XElement, T_FacebookIDUser>
    {

        public T_FacebookIDUser Parse(XElement element)
        {
            T_FacebookIDUser res = null;
            if (element != null)
            {
                res = new T_FacebookIDUser();
                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        // Matching is case-sensitive: the id comes from "ID" in capitals, while
                        // the other fields use lower-case names such as "first_name".
                        case "ID": res.Id = e.Value;
                            break;
                        case "name": res.Name = e.Value;
                            break;
                        case "first_name": res.FirstName = e.Value;
                            break;
                        case "last_name": res.LastName = e.Value;
                            break;
                        // Gender is the first Values entry whose Name equals the text exactly;
                        // text that matches no Name, including one that differs only in case,
                        // gives FirstOrDefault's default value.
                        case "gender": res.Gender = T_FacebookGender.Values.FirstOrDefault(v => v.Name == e.Value);
                            break;
                        case "username": res.Username = e.Value;
                            break;
                        case "email": res.Email = e.Value;
                            break;
                    }
                }
                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                    }
                }
            }
            return res;
        }
    }

}
