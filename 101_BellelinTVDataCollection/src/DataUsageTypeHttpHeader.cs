namespace Bellelin.TV.DataCollection
{
    using Bellelin.Core.HTTP1_1;

    /// <summary>
    /// DataUsage Header restricts the requests towards Akamai.
    /// </summary>
    internal class DataUsageTypeHttpHeader : HttpHeader
    {
        /// <summary>
        /// The header field name is lower case and hyphenated.
        /// </summary>
        public const string DataUsageTypeFieldName = "data-usage-type";

        /// <summary>
        /// The field value is passed through to the base header unchanged.
        /// </summary>
        public DataUsageTypeHttpHeader(string fieldValue) : base(DataUsageTypeFieldName, fieldValue) { }
    }
}
