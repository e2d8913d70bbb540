/*
 * Carries two integer batch-request limits as plain data. Nothing validates them, so both are 0
 * when not set, and each Property constant matches the DataMember name on its property.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    public class T_BTABatchLimitsList
    {
        public const string PropertyMaxCountBatchRequests = "MaxCountBatchRequests";
        public const string PropertyMaxCountRequestLimited = "MaxCountRequestLimited";

        #region Public & overriden properties

        [DataMember(Name = "MaxCountBatchRequests")]
        public int MaxCountBatchRequests { get; set; }

        [DataMember(Name = "MaxCountRequestLimited")]
        public int MaxCountRequestLimited { get; set; }

        #endregion Public & overriden properties
    }
}
