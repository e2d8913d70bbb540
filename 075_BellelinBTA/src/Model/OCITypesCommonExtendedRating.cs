/*
 * Holds a single Code string together with its internal name constant.
 */
namespace Bellelin.BTA.Model
{
    public class OCITypesCommonExtendedRating
    {
        internal const string PropertyCode = "Code";


        public string Code { get; set; }
    }
}
