/*
 * Fills a Team from a team element: Id and IdalgoId become integers, and every other known child
 * is copied as text, from the label through the French and Dutch description, stadium and logo
 * variants. Nothing is delegated to another parser. A null element yields null, a missing child
 * leaves its property unset, and a repeated child keeps the last value. Unknown children and all
 * attributes are skipped.
 */
using System;
using System.Xml.Linq;

using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;

namespace Bellelin.Sports.SDK.Parsers
{
    public class TeamParser : BaseParser, IParser<XElement, Team>
    {

        public Team Parse(XElement input)
        {
              Team result = null;

             if (input != null)
            {
                result = new Team();

               foreach (var elem in input.Elements())
                {
                    switch (elem.Name.LocalName)
                    {
                        // Both integer fields use Int32.Parse, so an empty Id or IdalgoId element
                        // throws FormatException and no Team is returned.
                        case "Id":
                            result.Id = Int32.Parse(elem.Value);
                            break;
                        case "IdalgoId":
                            result.IdalgoId = Int32.Parse(elem.Value);
                            break;
                        // Label and its FR and NL forms are separate children; each case fills
                        // only its own property, so a missing language does not fall back to
                        // another.
                        case "Label":
                            result.Label = elem.Value;
                            break;
                        case "Logo":
                            result.Logo = elem.Value;
                            break;
                        case "LabelFR":
                            result.LabelInFrench = elem.Value;
                            break;
                        case "LabelNL":
                            result.LabelInDutch = elem.Value;
                            break;
                        case "DescriptionFR":
                            result.DescriptionInFrench = elem.Value;
                            break;
                        case "DescriptionNL":
                            result.DescriptionInDutch = elem.Value;
                            break;
                        case "StadiumFR":
                            result.StadiumInFrench = elem.Value;
                            break;
                        case "StadiumNL":
                            result.StadiumInDutch = elem.Value;
                            break;
                        // Logo, LogoFR and LogoNL are likewise kept apart and stored as raw text.
                        case "LogoFR":
                            result.LogoInFrench = elem.Value;
                            break;
                        case "LogoNL":
                            result.LogoInDutch = elem.Value;
                            break;

                        default:
                            // Continue
                            break;
                    }
                }

                foreach (var attr in input.Attributes())
                {
                    switch (attr.Name.LocalName)
                    {
                        default:
                            // Continue
                            break;
                    }
                }
            }

            return result;

        }
    }
}
