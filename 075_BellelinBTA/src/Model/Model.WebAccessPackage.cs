/*
 * Package reference holding a T_ID and a string external ID, with a name constant for each.
 */
namespace Bellelin.BTA.Model
{
    public class WebAccessPackage
    {
        internal const string PropertyId = "id";
        internal const string PropertyExternalId = "ExternalID";

        public T_ID Id { get; set; }
        public string ExternalId { get; set; }
    }
}
