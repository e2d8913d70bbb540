/*
 * The leaf of the web access tree: one package identified by a numeric id and an external id
 * string, stored as the items of a ContentDisplay.
 */
using System.Runtime.Serialization;

namespace Bellelin.SELTANEX.Model
{
    public class WebAccessPackage
    {
        public const string PropertyId = "id";
        public const string PropertyExternalId = "ExternalID";

        //<Package ExternalID="MOVIE_API_LTE_PB_71379913623" id="311593"/>
        [DataMember(Name = PropertyId)]
        public int Id { get; set; }
        [DataMember(Name=PropertyExternalId)]
        public string ExternalId { get; set; }
    }
}
