/*
 * Carries a broker error reply: an integer error code plus a text description, with member names
 * ErrorCode and ErrorDescription taken from the constants.
 */
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_OCI_GeneralBrokerErrorResponse
    {
        public const string PropertyErrorCode = "ErrorCode";
        public const string PropertyErrorDescription = "ErrorDescription";

        #region Properties

        [DataMember(Name = PropertyErrorCode)]
        public int ErrorCode { get; set; }

        [DataMember(Name = PropertyErrorDescription)]
        public string ErrorDescription { get; set; }

        #endregion Properties
    }
}
