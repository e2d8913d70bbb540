/*
 * A plain holder for two integer ids, each paired with an internal name constant.
 */
namespace Bellelin.BTA.Model
{
    public class DCCSpent
    {
        internal const string PropertyDccTypeId = "DccTypeID";

        internal const string PropertyDccId = "DccId";


        public int DccTypeId { get; set; }

        public int DccId { get; set; }
    }
}
