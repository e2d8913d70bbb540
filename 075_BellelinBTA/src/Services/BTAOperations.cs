/*
 * Groups obsolete request parameter types as nested classes of two outer classes, whose only other
 * member is an empty public constructor. Each nested type adds nothing but a constructor that
 * forwards its INetworkTypeSpecificRequestParameters to its base.
 */
using Bellelin.BTA.Bridge;
using Bellelin.BTA.Bridge.Commands.STBRegistration;
using Bellelin.BTA.Intervention;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using Bellelin.BTA.Intervention.Handlers;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.BTA.SDK.Intervention.Handlers;

namespace Bellelin.BTA.Services
{
    /// <summary>
    /// Holds no state; callers reach the nested type through this name, as
    /// UserInformationManagementService.GetUserAccountInfoRequestParameters.
    /// </summary>
    public class UserInformationManagementService
    {
        public UserInformationManagementService()
        {
        }

		[Obsolete("2018/09/29: ")]
        /// <summary>
        /// UserInformationManagement GetUserAccountInfo
        /// </summary>
        public class GetUserAccountInfoRequestParameters : NetworkTypeAwareBTARequestParameters
        {
            /// <summary>
            /// The NetworkTypeAwareBTARequestParameters constructor throws ArgumentNullException
            /// for a null argument, so this type cannot be built without network-type-specific
            /// parameters.
            /// </summary>
            public GetUserAccountInfoRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
                : base(networkTypeSpecificRequestParameters) { }
        }
    }

    /// <summary>
    /// Each nested class shares its name with its base in Bellelin.BTA.Services. The nested name
    /// hides that type here, so the bases are written fully qualified.
    /// </summary>
    public class GlobalDataService
    {
        /// <summary>
        /// Instantiable but stateless; the nested types are reached through this name, e.g.
        /// GlobalDataService.GetChannelsRequestParameters.
        /// </summary>
        public GlobalDataService()
        {
        }

        /// <summary>
        /// If the base name were unqualified, it would resolve to this nested class, and the
        /// declaration would fail to compile as a circular base.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        public class GetChannelsRequestParameters : Bellelin.BTA.Services.GetChannelsRequestParameters
        {
            public GetChannelsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
                : base(networkTypeSpecificRequestParameters) { }
        }

        [Obsolete("2018/09/29: ")]
        public class GetGlobalDataRequestParameters : Bellelin.BTA.Services.GetGlobalDataRequestParameters
        {
            /// <summary>
            /// Forwards the argument unchanged; any null check is left to the base.
            /// </summary>
            public GetGlobalDataRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
                : base(networkTypeSpecificRequestParameters) { }
        }

        [Obsolete("2018/09/29: ")]
        public class GetCategoriesRequestParameters : Bellelin.BTA.Services.GetCategoriesRequestParameters
        {
            /// <summary>
            /// Forwards the argument unchanged to the base of the same name.
            /// </summary>
            public GetCategoriesRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
                : base(networkTypeSpecificRequestParameters) { }
        }

        [Obsolete("2018/09/29: ")]
        public class GetDetailsRequestParameters : Bellelin.BTA.Services.GetDetailsRequestParameters
        {
            /// <summary>
            /// Forwards the argument unchanged to the base of the same name.
            /// </summary>
            public GetDetailsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
                : base(networkTypeSpecificRequestParameters) { }
        }

        /// <summary>
        /// GlobalData GetServerList
        /// </summary>
        [Obsolete("2018/09/29: ")]
        public class GetServerListRequestParameters : Bellelin.BTA.Services.GetServerListRequestParameters
        {
            /// <summary>
            /// Forwards the argument unchanged to the base of the same name.
            /// </summary>
            public GetServerListRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
                : base(networkTypeSpecificRequestParameters) { }
        }
    }

}
