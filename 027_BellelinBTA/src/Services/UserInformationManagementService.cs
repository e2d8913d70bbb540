using System;

namespace Bellelin.BTA.Services
{
    /// <summary>
    /// Service for usage of the <c>user management</c> BTA API.
    /// </summary>
    public class UserInformationManagementService
    {
        /// <summary>
        /// Nested duplicate of the top-level type with the same name, kept only as an obsolete
        /// alias; callers get a compiler warning.
        /// </summary>
        [Obsolete("2018/09/29: ", false)]
        public class GetUserAccountInfoRequestParameters : NetworkTypeAwareBTARequestParameters
        {
            public GetUserAccountInfoRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
            {
            }
        }
    }
}
